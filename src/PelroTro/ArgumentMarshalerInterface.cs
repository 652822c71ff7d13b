 namespace PelroTro { 
  
  // serves as the argument object of all argument marshalers

  public interface ArgumentMarshalerInterface
  {
    /// <summary>
    /// Write-only: marshalers receive the iterator and pull their own values from it.
    /// </summary>
    IListIterator @set {
      set;
    }
  }
}
