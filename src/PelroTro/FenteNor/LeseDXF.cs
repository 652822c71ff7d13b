/*
 * Lets the user pick a DXF file, reads it into a drawing and collects each model-space lightweight
 * polyline as a polygon keyed by its layer name. ILeseDXF.DoIt chains the steps: file choice,
 * reading, extraction by an element visitor, then grouping into a FilterPolygonList. A cancelled
 * dialog or a missing folder skips the remaining steps and leaves Polygons as it was, yet DoIt
 * still returns true.
 */
using PelroTro.CadBase;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PelroTro.FenteNor
	{
	public sealed class LeseDXF : ILeseDXF
		{
		#region//## Dependent Variablen ########################################
		private string DateiName = null;
		#endregion//## Dependent Variablen ########################################



		#region//## Konstruktoren/Destruktoren ########################################
		public LeseDXF()
			{
			}

		#endregion//## Konstruktoren/Destruktoren ########################################

		#region//## Ergebnis Variablen ########################################
		private Ifm_ac_Zeichnung Zeichnung;
		private List<IFM_AC_LwPolyLine> PolyLines;
		private FilterPolygonList _Polygons;
		#endregion//## Ergebnis Variablen ########################################
		#region//## Ergebnis Properties ########################################
		FilterPolygonList ILeseDXF.Polygons
			{
			get {return _Polygons;}
			set 
				{
				if (_Polygons != value)
					{
					_Polygons=value;
					}
				}
			}
		#endregion//## Ergebnis Properties ########################################





		bool ILeseDXF.DoIt()
			{
			if (DoAuswahlDXFDatei())
				{
				if (ReadDXF())
					{
					ExtractPolylines();
					CollectPolygones();
					}
				}
			return true;
			}

		private bool DoAuswahlDXFDatei()
			{
			bool RetVal = false;
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Multiselect = false;
			dlg.Filter = "DXF-Daten (*.dxf)|*.dxf|Alle Dateien (*.*)|*.*";
			DialogResult re = dlg.ShowDialog();
			if (re == DialogResult.OK)
				{
				DateiName = dlg.FileName;
				RetVal = true;
				}
			dlg.Dispose();
			return RetVal;
			}

		private bool ReadDXF()
			{
			bool retval = false;
			Exception ex = null;
			FileStream fs = null;
			TextReader tr = null;
			DXFReader fm;
			try
				{
				// The file is opened read-only while others may still read it. The drawing is
				// built from the reader before finally closes both.
				fs = new FileStream(DateiName, FileMode.Open, FileAccess.Read,
					FileShare.Read);
				tr = new StreamReader(fs);
				fm = new DXFReader(tr);
				Zeichnung = new fm_ac_Zeichnung(fm);
				retval = true;
				}
			catch (DirectoryNotFoundException dsEx)
				{
				// Only a missing directory is caught and printed. Other exceptions leave the
				// method after finally has closed the reader and stream.
				ex = dsEx;
				}
			finally
				{
				fm = null;
				if (tr != null)
					{
					tr.Dispose();
					}
				if (fs != null)
					{
					fs.Dispose();
					}
				}

			if (ex != null)
				{
				System.Console.WriteLine(ex.ToString());
				}
			return retval;
			}

		private bool ExtractPolylines()
			{
			ExtractPolylinesElementVisitor visitor
				= new ExtractPolylinesElementVisitor();

			// Only ModelSpace is visited, and the visitor itself skips paper-space elements.
			Zeichnung.ModelSpace.Accept(visitor);
			PolyLines = visitor.PolyLines;
			System.Console.WriteLine("Polygone in DXF: " + PolyLines.Count.ToString());
			// Text elements are collected but only counted here.
			System.Console.WriteLine("Texte    in DXF: " + visitor.TextElements.Count.ToString());
			return true;
			}

		private bool CollectPolygones()
			{
			_Polygons = new FilterPolygonList();
			foreach (IFM_AC_LwPolyLine lwpoly in PolyLines)
				{
				// One polygon per polyline, added under that polyline's layer name.
				_Polygons.Add(lwpoly.LayerName, lwpoly.GetSimplePolygon());
				}
			return true;
			}

		} //## eof class

	//#### Besuchmuster   : ExtractPolylinesElementVisitor ########
	internal sealed class ExtractPolylinesElementVisitor : IElementVisitor
		{
		public List<IFM_AC_LwPolyLine> PolyLines;
		public List<Ifm_ac_Text> TextElements;

		internal ExtractPolylinesElementVisitor()
			{
			PolyLines = new List<IFM_AC_LwPolyLine>();
			TextElements = new List<Ifm_ac_Text>();
			}

		void IElementVisitor.Visit(I_fm_ac_Element element)
			{
			// ElementTyp is matched exactly, so other element types and other spellings are
			// ignored.
			if (!element.IsInPaperSpace)
				{
				switch (element.ElementTyp)
					{
					case "LWPOLYLINE":
						IFM_AC_LwPolyLine poly = (IFM_AC_LwPolyLine)element;
						PolyLines.Add(poly);
						break;
					case "TEXT":
						TextElements.Add((Ifm_ac_Text)element);
						break;
					}
				}
			}

		/// <summary>
		/// Block visits add nothing, so only elements passed to the element overload are collected.
		/// </summary>
		void IElementVisitor.Visit(Ifm_ac_Block block)
			{
			}
		}
	} //## eof namespace
