  using System.Collections.Generic;

  namespace ThicknessPlot
  {
      /// <summary>
      /// IComparer implementation to compare items in Collections by its ID
      /// </summary>
      public class SubjectComparator<T> : IComparer<T> where T : ISubject
      {
          #region IComparer Members

          /// <summary>
          /// The ordering method to compare 2 Entities by its ID   
          /// </summary>
          /// <param name="x">First item to compare</param>
          /// <param name="y">Second item to compare</param>
          public int Compare(T x, T y)
          {
              // Orders by ascending ID. Both arguments must be non-null.
              return x.ID.CompareTo(y.ID);
          }

          #endregion
      }
  }
