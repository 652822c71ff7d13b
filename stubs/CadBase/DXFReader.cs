// Stand-in for PelroTro.CadBase (see fm_ac_Zeichnung.cs): the DXF reader of the CAD drawing model. It reads an ASCII
// DXF and keeps the model-space LWPOLYLINE and TEXT entities of the ENTITIES section; everything else is skipped.
using System;
using System.Globalization;
using System.IO;

namespace PelroTro.CadBase
{
    /// <summary>Reads the group code/value line pairs of an ASCII DXF.</summary>
    public sealed class DXFReader
    {
        readonly TextReader Reader;

        public DXFReader(TextReader reader) { Reader = reader; }

        public int Code { get; private set; }
        public string Value { get; private set; }

        /// <summary>Reads the next pair; false at the end of the file.</summary>
        public bool Read()
        {
            string code = Reader.ReadLine();
            while (code != null && code.Trim().Length == 0) code = Reader.ReadLine();
            if (code == null) return false;
            string value = Reader.ReadLine();
            if (value == null) throw new InvalidDataException("DXF: Wert zum Gruppencode " + code.Trim() + " fehlt.");
            Code = int.Parse(code.Trim(), CultureInfo.InvariantCulture);
            Value = value.Trim();
            return true;
        }

        public double DoubleValue { get { return double.Parse(Value, CultureInfo.InvariantCulture); } }
    }

    public sealed partial class fm_ac_Zeichnung
    {
        public fm_ac_Zeichnung(DXFReader reader) : this()
        {
            string section = null;
            fm_ac_Element element = null;
            bool erwarteSectionName = false;
            while (reader.Read())
            {
                if (reader.Code == 0)
                {
                    if (element != null) ModelSpace.Add(element);
                    element = null;
                    if (reader.Value == "SECTION") erwarteSectionName = true;
                    else if (reader.Value == "ENDSEC") section = null;
                    else if (reader.Value == "EOF") break;
                    else if (section == "ENTITIES" && reader.Value == "LWPOLYLINE") element = new fm_ac_LwPolyLine();
                    else if (section == "ENTITIES" && reader.Value == "TEXT") element = new fm_ac_Text();
                    continue;
                }
                if (erwarteSectionName && reader.Code == 2)
                {
                    section = reader.Value;
                    erwarteSectionName = false;
                    continue;
                }
                if (element == null) continue;
                switch (reader.Code)
                {
                    case 8: element.LayerName = reader.Value; AddLayer(reader.Value, 7); break;
                    case 62: element.Color = int.Parse(reader.Value, CultureInfo.InvariantCulture); break;
                    case 67: element.IsInPaperSpace = reader.Value == "1"; break;
                    default: LeseGeometrie(element, reader); break;
                }
            }
            if (element != null) ModelSpace.Add(element);
        }

        static void LeseGeometrie(fm_ac_Element element, DXFReader reader)
        {
            fm_ac_LwPolyLine poly = element as fm_ac_LwPolyLine;
            if (poly != null)
            {
                switch (reader.Code)
                {
                    case 70: poly.Geschlossen = (int.Parse(reader.Value, CultureInfo.InvariantCulture) & 1) == 1; break;
                    case 10: poly.Punkte.Add(new fm_ac_Triple(reader.DoubleValue, 0)); break;
                    case 20: poly.Punkte[poly.Punkte.Count - 1].Y = reader.DoubleValue; break;
                }
                return;
            }
            fm_ac_Text text = (fm_ac_Text)element;
            switch (reader.Code)
            {
                case 1: text.Text = reader.Value; break;
                case 10: text.Position.X = reader.DoubleValue; break;
                case 20: text.Position.Y = reader.DoubleValue; break;
            }
        }
    }
}
