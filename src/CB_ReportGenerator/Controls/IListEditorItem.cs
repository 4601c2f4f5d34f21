/*
 * Defines what a list editor item provides: a type id and label, writing and reading itself, and a
 * parameter-driven settings text and setup step.
 */
using System;
using System.Windows.Forms;
using CB_ReportGenerator.Lists;
using GALRANIA;
using GALRANIA.Common;

namespace CB_ReportGenerator.Controls
{
  public interface ISerializable
  {
    Guid TypeId { get; }
    string Label { get; }
    ISerializable Deserialize(Deserializer reader);
    void Serialize(Serializer writer);
  }

  public interface IListEditorItem : ISerializable
  {
    string Settings(object parameters);
    bool Setup(object parameters);
  }
}
