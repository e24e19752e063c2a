  /*
   * Carries the list of IDs removed in one range deletion to RangeDeleted handlers.
   */
  using System;
  using System.Collections.Generic;

  namespace ThicknessPlot
  {
      public class RangeDeletedEventArgs : EventArgs
      {
          private readonly List<int> _ids;

          /// <summary>
          /// Return list of IDs of deleted objects
          /// </summary>
          public List<int> Ids
          {
              get { return _ids; }
          }

          /// <summary>
          /// Returns the same list as Ids.
          /// </summary>
          public List<int> Indexes
          {
              get { return _ids; }
          }

          public RangeDeletedEventArgs(List<int> ids)
          {
              // Keeps the caller's list itself, not a copy.
              _ids = ids;
          }
      }
  }
