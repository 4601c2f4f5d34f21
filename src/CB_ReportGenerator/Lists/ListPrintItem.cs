/*
 * Holds where one printable list item sits and how big it is, in centimetres, and stores it as a
 * versioned binary record. Serialize writes version 0, the location as an int, then six floats;
 * Deserialize reads them back in that same order. Any other version is rejected.
 */
using System;
using System.Drawing;
using GALRANIA.Common;
using static GALRANIA.Common.PrintText;

namespace CB_ReportGenerator.Lists
{
    internal class ListPrintItem {

        public TextLocation Location;
        public float TopCm;
        public float LeftCm;
        public float BottomCm;
        public float RightCm;
        public float WidthCm;
        public float HeightCm;

        public SizeF SizeCm {
            get { return new SizeF(WidthCm, HeightCm); }
        }

        public ListPrintItem() { }

        public ListPrintItem(float widthCm, float heightCm)
        {
            WidthCm = widthCm;
            HeightCm = heightCm;
        }

        /// <summary>
        /// Nothing on this instance is used or changed; a new item is returned. TextSettings calls
        /// it through its own PrintItem for exactly that reason.
        /// </summary>
        public ListPrintItem Deserialize(Deserializer reader)
        {
            int streamVersion = reader.ReadInt32();
            switch (streamVersion) {
                case 0:
                    return new ListPrintItem { Location = (TextLocation)reader.ReadInt32(), TopCm = reader.ReadSingle(), LeftCm = reader.ReadSingle(), BottomCm = reader.ReadSingle(), RightCm = reader.ReadSingle(), WidthCm = reader.ReadSingle(), HeightCm = reader.ReadSingle() };
                // A stream written by a newer Serialize fails here rather than being misread.
                default: throw new Exception("Deserialization: Unexpected version.");
            }
        }

        public void Serialize(Serializer writer)
        {
            writer.Write(0);
            writer.Write((int)Location);
            writer.Write(TopCm);
            writer.Write(LeftCm);
            writer.Write(BottomCm);
            writer.Write(RightCm);
            writer.Write(WidthCm);
            writer.Write(HeightCm);
        }
    }
}
