/*
 * Named tree node with a count, a checked flag and a list of child nodes.
 */
using System.Collections.Generic;

using PelroTro.FenteNor;

public class ObjektMenge : IObjektMenge
{

	public ObjektMenge(string name) : base()
	{

		this.Name = name;

		Nodes = new List<IObjektMenge>();

	}

	public string Name {get; set;}

	public int Anzahl {get; set;}


	public List<IObjektMenge> Nodes {get; set;}



	public bool Checked {get; set;}

}
