using System; 
 namespace PelroTro { 

  /// <summary>
  /// Defines an interface to an IListIterator. A IListIterator is able to
  /// iterate a list in forward and reverse order.
  /// </summary>
  public interface IListIterator
  {
    /// <summary>
    /// Returns true if more elements exist when iterating forward.
    /// </summary>
    bool HasNext {
      // Check before Next, since Next has no defined value past the end.
      get;
    }

    /// <summary>
    /// Returns true if more elements exist when iterating in reverse.
    /// </summary>
    bool HasPrevious {
      // Check before Previous when iterating in reverse.
      get;
    }

    /// <summary>
    /// Returns the next element.
    /// </summary>
    Object Next();

    /// <summary>
    /// Returns the previous element.
    /// </summary>
    Object Previous();

    /// <summary>
    /// Returns the <see cref="IListIterator">IListIterator</see>'s previous 
    /// index.
    /// </summary>
    int PreviousIndex {
      // Index of the element Previous would return.
      get;
    }
    
    /// <summary>
    /// Returns the <see cref="IListIterator">IListIterator</see>'s next index.
    /// </summary>
    int NextIndex {
      // Index of the element Next would return.
      get;
    }
  }
}
