// Stand-in for PelroTro.CadBase, the drawing model of a CAD system that the DXF workers build and write
// (a CAD system is not rebuilt here). A plain one: a drawing with layers, blocks and a model space of polylines,
// texts and block references, written as ASCII DXF in R12 (AC1009) syntax for every AutoCAD version asked for;
// DXFReader.cs reads model-space LWPOLYLINE and TEXT back. Only the members that the callers use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace PelroTro.CadBase
{
    /// <summary>Extended entity data (group 1001 application, 1000 strings).</summary>
    public interface IXDATA
    {
        string AppName { get; }
        IList<string> Werte { get; }
    }

    public interface IFM_AC_Triple
    {
        double X { get; set; }
        double Y { get; set; }
        double Z { get; set; }
    }

    public sealed class fm_ac_Triple : IFM_AC_Triple
    {
        public fm_ac_Triple(double x, double y, double z) { X = x; Y = y; Z = z; }
        public fm_ac_Triple(double x, double y) : this(x, y, 0.0) { }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    /// <summary>24-bit colour. R12 has no true colour: the writer writes the AutoCAD colour index (Color) only.</summary>
    public sealed class fm_ac_TrueColor
    {
    }

    /// <summary>Layer, colour (ACI, 256 = BYLAYER), true colour and plot style of a layer or an element.</summary>
    public interface IAcadEigenschaften
    {
        string LayerName { get; set; }
        int Color { get; set; }
        fm_ac_TrueColor TrueColor { get; set; }
        string PlotStyleName { get; set; }
    }

    public sealed class AcadEigenschaften : IAcadEigenschaften
    {
        public AcadEigenschaften(string layerName, int color) { LayerName = layerName; Color = color; }
        public string LayerName { get; set; }
        public int Color { get; set; }
        public fm_ac_TrueColor TrueColor { get; set; }
        public string PlotStyleName { get; set; }
    }

    public interface I_fm_ac_Element : IAcadEigenschaften
    {
        string ElementTyp { get; }
        bool IsInPaperSpace { get; set; }
        IXDATA XData { get; set; }
        /// <summary>ALKIS display priority (1000 very high … 5000 very low); 0 when none is given.</summary>
        int Darstellungspriorität { get; set; }
    }

    public interface IFM_AC_LwPolyLine : I_fm_ac_Element
    {
        IList<IFM_AC_Triple> Punkte { get; }
        bool Geschlossen { get; set; }
        ISimplePolygon GetSimplePolygon();
    }

    public interface Ifm_ac_Text : I_fm_ac_Element
    {
        string Text { get; set; }
        IFM_AC_Triple Position { get; set; }
        double Höhe { get; set; }
        double Drehwinkel { get; set; }
        /// <summary>DXF group 72: 0 left, 1 centre, 2 right.</summary>
        int HorizontaleAusrichtung { get; set; }
        /// <summary>DXF group 73: 0 baseline, 1 bottom, 2 middle, 3 top.</summary>
        int VertikaleAusrichtung { get; set; }
    }

    public interface Ifm_ac_Block
    {
        string Name { get; }
        IList<I_fm_ac_Element> Elemente { get; }
        void Add(I_fm_ac_Element element);
        void Accept(IElementVisitor visitor);
    }

    public interface IElementVisitor
    {
        void Visit(I_fm_ac_Element element);
        void Visit(Ifm_ac_Block block);
    }

    public abstract class fm_ac_Element : I_fm_ac_Element
    {
        protected fm_ac_Element() { LayerName = "0"; Color = 256; }
        public abstract string ElementTyp { get; }
        public bool IsInPaperSpace { get; set; }
        public IXDATA XData { get; set; }
        public int Darstellungspriorität { get; set; }
        public string LayerName { get; set; }
        public int Color { get; set; }
        public fm_ac_TrueColor TrueColor { get; set; }
        public string PlotStyleName { get; set; }

        internal abstract void Schreibe(DxfGruppenSchreiber w);

        internal void SchreibeKopf(DxfGruppenSchreiber w, string typ)
        {
            w.Gruppe(0, typ);
            w.Gruppe(8, DxfGruppenSchreiber.Name(LayerName));
            if (IsInPaperSpace) w.Gruppe(67, 1);
            if (Color != 256) w.Gruppe(62, Color);
        }

        internal void SchreibeXData(DxfGruppenSchreiber w)
        {
            if (XData == null) return;
            w.Gruppe(1001, XData.AppName);
            foreach (string s in XData.Werte) w.Gruppe(1000, s ?? "");
        }
    }

    public sealed class fm_ac_LwPolyLine : fm_ac_Element, IFM_AC_LwPolyLine
    {
        public fm_ac_LwPolyLine() { Punkte = new List<IFM_AC_Triple>(); }
        public override string ElementTyp { get { return "LWPOLYLINE"; } }
        public IList<IFM_AC_Triple> Punkte { get; private set; }
        public bool Geschlossen { get; set; }

        public ISimplePolygon GetSimplePolygon()
        {
            SimplePolygon polygon = new SimplePolygon();
            foreach (IFM_AC_Triple p in Punkte) polygon.AddPoint(p.X, p.Y, p.Z);
            if (Geschlossen && Punkte.Count > 0 && (Punkte[0].X != Punkte[Punkte.Count - 1].X || Punkte[0].Y != Punkte[Punkte.Count - 1].Y))
                polygon.AddPoint(Punkte[0].X, Punkte[0].Y, Punkte[0].Z);
            return polygon;
        }

        /// <summary>R12 has no LWPOLYLINE: written as POLYLINE with VERTEX entities and SEQEND.</summary>
        internal override void Schreibe(DxfGruppenSchreiber w)
        {
            SchreibeKopf(w, "POLYLINE");
            w.Gruppe(66, 1);
            w.Punkt(10, 0, 0, 0);
            w.Gruppe(70, Geschlossen ? 1 : 0);
            SchreibeXData(w);
            foreach (IFM_AC_Triple p in Punkte)
            {
                w.Gruppe(0, "VERTEX");
                w.Gruppe(8, DxfGruppenSchreiber.Name(LayerName));
                w.Punkt(10, p.X, p.Y, p.Z);
            }
            w.Gruppe(0, "SEQEND");
            w.Gruppe(8, DxfGruppenSchreiber.Name(LayerName));
        }
    }

    public sealed class fm_ac_Text : fm_ac_Element, Ifm_ac_Text
    {
        public fm_ac_Text() { Höhe = 2.5; Position = new fm_ac_Triple(0, 0); }
        public override string ElementTyp { get { return "TEXT"; } }
        public string Text { get; set; }
        public IFM_AC_Triple Position { get; set; }
        public double Höhe { get; set; }
        public double Drehwinkel { get; set; }
        public int HorizontaleAusrichtung { get; set; }
        public int VertikaleAusrichtung { get; set; }

        internal override void Schreibe(DxfGruppenSchreiber w)
        {
            SchreibeKopf(w, "TEXT");
            w.Punkt(10, Position.X, Position.Y, Position.Z);
            w.Gruppe(40, Höhe);
            w.Gruppe(1, Text ?? "");
            if (Drehwinkel != 0.0) w.Gruppe(50, Drehwinkel);
            if (HorizontaleAusrichtung != 0 || VertikaleAusrichtung != 0)
            {
                // With an alignment other than left/baseline the alignment point (11) places the text.
                w.Gruppe(72, HorizontaleAusrichtung);
                w.Punkt(11, Position.X, Position.Y, Position.Z);
                w.Gruppe(73, VertikaleAusrichtung);
            }
            SchreibeXData(w);
        }
    }

    public sealed class fm_ac_Insert : fm_ac_Element
    {
        public fm_ac_Insert() { Skalierung = 1.0; Position = new fm_ac_Triple(0, 0); }
        public override string ElementTyp { get { return "INSERT"; } }
        public string BlockName { get; set; }
        public IFM_AC_Triple Position { get; set; }
        public double Drehwinkel { get; set; }
        public double Skalierung { get; set; }

        internal override void Schreibe(DxfGruppenSchreiber w)
        {
            SchreibeKopf(w, "INSERT");
            w.Gruppe(2, DxfGruppenSchreiber.Name(BlockName));
            w.Punkt(10, Position.X, Position.Y, Position.Z);
            if (Skalierung != 1.0) { w.Gruppe(41, Skalierung); w.Gruppe(42, Skalierung); w.Gruppe(43, Skalierung); }
            if (Drehwinkel != 0.0) w.Gruppe(50, Drehwinkel);
            SchreibeXData(w);
        }
    }

    public sealed class fm_ac_Block : Ifm_ac_Block
    {
        public fm_ac_Block(string name) { Name = name; Elemente = new List<I_fm_ac_Element>(); }
        public string Name { get; private set; }
        public IList<I_fm_ac_Element> Elemente { get; private set; }
        public void Add(I_fm_ac_Element element) { Elemente.Add(element); }

        public void Accept(IElementVisitor visitor)
        {
            visitor.Visit(this);
            foreach (I_fm_ac_Element element in Elemente) visitor.Visit(element);
        }
    }

    /// <summary>Ok is false until a file has been written.</summary>
    public sealed class DXFResult
    {
        public bool Ok { get; set; }
    }

    public sealed class DxfWriteProgressBarEventArgs : EventArgs
    {
        public DxfWriteProgressBarEventArgs(int startValue, int endValue, int currentValue)
        {
            StartValue = startValue; EndValue = endValue; CurrentValue = currentValue;
        }
        public int StartValue { get; private set; }
        public int EndValue { get; private set; }
        public int CurrentValue { get; private set; }
    }

    public delegate void DxfWriteProgressBarEventHandler(object sender, DxfWriteProgressBarEventArgs e);

    public interface Ifm_ac_Zeichnung
    {
        Ifm_ac_Block ModelSpace { get; }
        IDictionary<string, IAcadEigenschaften> Layer { get; }
        IDictionary<string, Ifm_ac_Block> Blöcke { get; }
        IAcadEigenschaften AddLayer(string name, int color);
        Ifm_ac_Block AddBlock(string name);
        void RegistriereAppId(string appName);
        DXFResult Dxf2FileInEineDatei(string dateiName);
        DXFResult Dxf2FileAufgeteiltNachDarstellungspriorität(string dateiName);
        event DxfWriteProgressBarEventHandler DxfWriteProgressBar;
        event MessagesEventHandler BlockGeschrieben;
        event MessagesEventHandler LayerGeschrieben;
        event MessagesEventHandler Fehlermeldung;
        event MessagesEventHandler DateiGeschrieben;
        event MessagesEventHandler DateiGelöscht;
    }

    public sealed partial class fm_ac_Zeichnung : Ifm_ac_Zeichnung
    {
        readonly List<string> AppIds = new List<string>();

        public fm_ac_Zeichnung()
        {
            ModelSpace = new fm_ac_Block("*Model_Space");
            Layer = new SortedDictionary<string, IAcadEigenschaften>(StringComparer.OrdinalIgnoreCase);
            Blöcke = new SortedDictionary<string, Ifm_ac_Block>(StringComparer.OrdinalIgnoreCase);
            AddLayer("0", 7);
        }

        public Ifm_ac_Block ModelSpace { get; private set; }
        public IDictionary<string, IAcadEigenschaften> Layer { get; private set; }
        public IDictionary<string, Ifm_ac_Block> Blöcke { get; private set; }

        public event DxfWriteProgressBarEventHandler DxfWriteProgressBar;
        public event MessagesEventHandler BlockGeschrieben;
        public event MessagesEventHandler LayerGeschrieben;
        public event MessagesEventHandler Fehlermeldung;
        public event MessagesEventHandler DateiGeschrieben;
        public event MessagesEventHandler DateiGelöscht;

        public IAcadEigenschaften AddLayer(string name, int color)
        {
            IAcadEigenschaften layer;
            if (!Layer.TryGetValue(name, out layer))
            {
                layer = new AcadEigenschaften(name, color);
                Layer.Add(name, layer);
            }
            return layer;
        }

        public Ifm_ac_Block AddBlock(string name)
        {
            Ifm_ac_Block block;
            if (!Blöcke.TryGetValue(name, out block))
            {
                block = new fm_ac_Block(name);
                Blöcke.Add(name, block);
            }
            return block;
        }

        public void RegistriereAppId(string appName)
        {
            if (!AppIds.Contains(appName)) AppIds.Add(appName);
        }

        public DXFResult Dxf2FileInEineDatei(string dateiName)
        {
            DXFResult result = new DXFResult();
            SchreibeDatei(dateiName, ModelSpace.Elemente);
            result.Ok = true;
            return result;
        }

        /// <summary>One file per display priority: "name_P1000.dxf", …; elements without a priority go to "name_P0.dxf".</summary>
        public DXFResult Dxf2FileAufgeteiltNachDarstellungspriorität(string dateiName)
        {
            DXFResult result = new DXFResult();
            SortedDictionary<int, List<I_fm_ac_Element>> gruppen = new SortedDictionary<int, List<I_fm_ac_Element>>();
            foreach (I_fm_ac_Element e in ModelSpace.Elemente)
            {
                List<I_fm_ac_Element> liste;
                if (!gruppen.TryGetValue(e.Darstellungspriorität, out liste))
                {
                    liste = new List<I_fm_ac_Element>();
                    gruppen.Add(e.Darstellungspriorität, liste);
                }
                liste.Add(e);
            }
            string basis = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dateiName)), Path.GetFileNameWithoutExtension(dateiName));
            foreach (KeyValuePair<int, List<I_fm_ac_Element>> gruppe in gruppen)
            {
                string teil = basis + "_P" + gruppe.Key.ToString(CultureInfo.InvariantCulture) + Path.GetExtension(dateiName);
                try
                {
                    SchreibeDatei(teil, gruppe.Value);
                }
                catch (Exception)
                {
                    if (File.Exists(teil))
                    {
                        File.Delete(teil);
                        Melde(DateiGelöscht, teil);
                    }
                    throw;
                }
            }
            result.Ok = true;
            return result;
        }

        void Melde(MessagesEventHandler handler, string message)
        {
            if (handler != null) handler(this, new MessagesEventArgs(message));
        }

        void SchreibeDatei(string dateiName, IList<I_fm_ac_Element> elemente)
        {
            using (StreamWriter sw = new StreamWriter(dateiName, false, Encoding.GetEncoding(1252)))
            {
                DxfGruppenSchreiber w = new DxfGruppenSchreiber(sw);
                SchreibeHeader(w, elemente);
                SchreibeTables(w);
                w.Gruppe(0, "SECTION");
                w.Gruppe(2, "BLOCKS");
                foreach (Ifm_ac_Block block in Blöcke.Values)
                {
                    w.Gruppe(0, "BLOCK");
                    w.Gruppe(8, "0");
                    w.Gruppe(2, DxfGruppenSchreiber.Name(block.Name));
                    w.Gruppe(70, 0);
                    w.Punkt(10, 0, 0, 0);
                    w.Gruppe(3, DxfGruppenSchreiber.Name(block.Name));
                    foreach (I_fm_ac_Element e in block.Elemente) ((fm_ac_Element)e).Schreibe(w);
                    w.Gruppe(0, "ENDBLK");
                    w.Gruppe(8, "0");
                    Melde(BlockGeschrieben, block.Name);
                }
                w.Gruppe(0, "ENDSEC");
                w.Gruppe(0, "SECTION");
                w.Gruppe(2, "ENTITIES");
                int schritt = Math.Max(1, elemente.Count / 100);
                for (int i = 0; i < elemente.Count; i++)
                {
                    ((fm_ac_Element)elemente[i]).Schreibe(w);
                    if (DxfWriteProgressBar != null && (i % schritt == 0 || i == elemente.Count - 1))
                        DxfWriteProgressBar(this, new DxfWriteProgressBarEventArgs(0, elemente.Count, i + 1));
                }
                w.Gruppe(0, "ENDSEC");
                w.Gruppe(0, "EOF");
            }
            Melde(DateiGeschrieben, dateiName);
        }

        void SchreibeHeader(DxfGruppenSchreiber w, IList<I_fm_ac_Element> elemente)
        {
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            foreach (I_fm_ac_Element e in elemente)
            {
                foreach (IFM_AC_Triple p in Punkte(e))
                {
                    minX = Math.Min(minX, p.X); minY = Math.Min(minY, p.Y);
                    maxX = Math.Max(maxX, p.X); maxY = Math.Max(maxY, p.Y);
                }
            }
            if (minX > maxX) { minX = minY = 0; maxX = maxY = 0; }
            w.Gruppe(0, "SECTION");
            w.Gruppe(2, "HEADER");
            w.Gruppe(9, "$ACADVER");
            w.Gruppe(1, "AC1009");
            w.Gruppe(9, "$DWGCODEPAGE");
            w.Gruppe(3, "ANSI_1252");
            w.Gruppe(9, "$EXTMIN");
            w.Punkt(10, minX, minY, 0);
            w.Gruppe(9, "$EXTMAX");
            w.Punkt(10, maxX, maxY, 0);
            w.Gruppe(0, "ENDSEC");
        }

        static IEnumerable<IFM_AC_Triple> Punkte(I_fm_ac_Element e)
        {
            if (e is IFM_AC_LwPolyLine) return ((IFM_AC_LwPolyLine)e).Punkte;
            if (e is Ifm_ac_Text) return new IFM_AC_Triple[] { ((Ifm_ac_Text)e).Position };
            if (e is fm_ac_Insert) return new IFM_AC_Triple[] { ((fm_ac_Insert)e).Position };
            return new IFM_AC_Triple[0];
        }

        void SchreibeTables(DxfGruppenSchreiber w)
        {
            w.Gruppe(0, "SECTION");
            w.Gruppe(2, "TABLES");
            w.Gruppe(0, "TABLE"); w.Gruppe(2, "LTYPE"); w.Gruppe(70, 1);
            w.Gruppe(0, "LTYPE"); w.Gruppe(2, "CONTINUOUS"); w.Gruppe(70, 0); w.Gruppe(3, "Solid line");
            w.Gruppe(72, 65); w.Gruppe(73, 0); w.Gruppe(40, 0.0);
            w.Gruppe(0, "ENDTAB");
            w.Gruppe(0, "TABLE"); w.Gruppe(2, "LAYER"); w.Gruppe(70, Layer.Count);
            foreach (IAcadEigenschaften layer in Layer.Values)
            {
                w.Gruppe(0, "LAYER");
                w.Gruppe(2, DxfGruppenSchreiber.Name(layer.LayerName));
                w.Gruppe(70, 0);
                w.Gruppe(62, layer.Color > 0 && layer.Color < 256 ? layer.Color : 7);
                w.Gruppe(6, "CONTINUOUS");
                Melde(LayerGeschrieben, layer.LayerName);
            }
            w.Gruppe(0, "ENDTAB");
            w.Gruppe(0, "TABLE"); w.Gruppe(2, "STYLE"); w.Gruppe(70, 1);
            w.Gruppe(0, "STYLE"); w.Gruppe(2, "STANDARD"); w.Gruppe(70, 0); w.Gruppe(40, 0.0); w.Gruppe(41, 1.0);
            w.Gruppe(50, 0.0); w.Gruppe(71, 0); w.Gruppe(42, 2.5); w.Gruppe(3, "txt"); w.Gruppe(4, "");
            w.Gruppe(0, "ENDTAB");
            w.Gruppe(0, "TABLE"); w.Gruppe(2, "APPID"); w.Gruppe(70, AppIds.Count + 1);
            w.Gruppe(0, "APPID"); w.Gruppe(2, "ACAD"); w.Gruppe(70, 0);
            foreach (string app in AppIds) { w.Gruppe(0, "APPID"); w.Gruppe(2, app); w.Gruppe(70, 0); }
            w.Gruppe(0, "ENDTAB");
            w.Gruppe(0, "ENDSEC");
        }
    }

    /// <summary>Writes DXF group code/value line pairs with invariant numbers.</summary>
    internal sealed class DxfGruppenSchreiber
    {
        readonly TextWriter Writer;
        internal DxfGruppenSchreiber(TextWriter writer) { Writer = writer; }

        /// <summary>A layer or block name without the characters DXF does not allow in names.</summary>
        internal static string Name(string name)
        {
            StringBuilder sb = new StringBuilder(name);
            foreach (char c in "<>/\\\":;?*|=`,") sb.Replace(c, '_');
            return sb.ToString();
        }

        internal void Gruppe(int code, string value)
        {
            Writer.Write(code.ToString(CultureInfo.InvariantCulture).PadLeft(3));
            Writer.Write("\r\n");
            Writer.Write(value);
            Writer.Write("\r\n");
        }

        internal void Gruppe(int code, int value) { Gruppe(code, value.ToString(CultureInfo.InvariantCulture).PadLeft(6)); }

        internal void Gruppe(int code, double value) { Gruppe(code, value.ToString("0.0###########", CultureInfo.InvariantCulture)); }

        internal void Punkt(int code, double x, double y, double z)
        {
            Gruppe(code, x); Gruppe(code + 10, y); Gruppe(code + 20, z);
        }
    }
}
