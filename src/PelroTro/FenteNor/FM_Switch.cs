/*
 * Two small test types. TestX declares, with new, an indexer named Z that returns a new TestX for
 * any key. TestM maps input strings to output strings.
 */
using System.Runtime.CompilerServices;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  public sealed class TestX : TestY
  {

    [IndexerName("Z")]
    public new TestX this[string Art]
    {
      get { return new TestX(); }
    }
  }



  public sealed class TestM
  {
    
    /// <summary>
    /// Returns a and b unchanged and anything else, null included, as Z. MethB gives the same
    /// results using break.
    /// </summary>
    public string MethA(string a)
    {
      switch (a)
      {
        case "a":
          return a;
        
        case "b":
          return a;

        default:
          a = "Z";
          return a;
      }
    }



    public string MethB(string a)
    {
      switch (a)
      {
        case "a":
          break;

        case "b":
          break;

        default:
          a = "Z";
          break;
      }

      return a;
    }

  }

  
}
