// Stand-in for the host's connector interfaces (Kofax.Eclipse.Base): the host program that loads
// export connectors can't be had here. Only the members the connector calls or implements.
using System;
using System.Collections.Generic;
using System.IO;

namespace Kofax.Eclipse.Base
{
    public enum ReleaseMode { SingleDocument, SinglePage }

    public enum ReleaseResult { NoErrors, HasErrors }

    public interface IExporter { }

    public interface IApplication
    {
        string SerialNumber { get; }
    }

    public interface IIndexField
    {
        Guid Id { get; }
        string Label { get; }
    }

    public interface IPage
    {
        int Number { get; }
        DateTime CreationDateTime { get; }
        string OutputFileName { get; }
        int SheetNumber { get; }
    }

    public interface IPageEx : IPage
    {
        IDictionary<string, string> Properties { get; }
    }

    public interface IDocument
    {
        int Number { get; }
        DateTime CreationDateTime { get; }
        int IndexDataCount { get; }
        Guid GetIndexDataId(int position);
        string GetIndexDataLabel(int position);
        string GetIndexDataValue(int position);
        string GetIndexDataValue(string label);
        int PageCount { get; }
        IPage GetPage(int pageNumber);
    }

    public interface IBatch
    {
        string Name { get; }
        DateTime CreationDateTime { get; }
        int IndexFieldCount { get; }
        IIndexField GetIndexField(int position);
        int DocumentCount { get; }
        int FirstDocumentNumber { get; }
        int LastDocumentNumber { get; }
        IDocument GetDocument(int docNumber);
    }

    public interface IBatchEx : IBatch
    {
        int BitonalImagesCount { get; }
        int ColorImagesCount { get; }
        int GrayscaleImagesCount { get; }
        int ManuallyDeletedPagesCount { get; }
        int TotalImagesCount { get; }
        int TotalPagesCount { get; }
        int VRSDeletedPagesCount { get; }
    }

    public interface IJob
    {
        IIndexField[] IndexFields { get; }
        IBatch GetBatch(string batchName);
    }

    public interface IReleaseScript2
    {
        Guid Id { get; }
        string Name { get; }
        string Description { get; }
        ReleaseMode WorkingMode { get; }
        bool IsSupported(ReleaseMode mode);
        void DeserializeSettings(Stream input);
        void SerializeSettings(Stream output);
        void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData);
        void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData);
        void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData);
        object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData);
        object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData, IApplication licenseData);
        object StartBatch(IBatch batch);
        void Release(IDocument document);
        object StartDocument(IDocument document);
        void Release(IPage page);
        void EndDocument(IDocument document, object handle, ReleaseResult result);
        void EndBatch(IBatch batch, object handle, ReleaseResult result);
        void EndRelease(object handle, ReleaseResult result);
    }
}
