  /*
   * Carries the ID and the collection index of a deleted subject to SubjectDeleted handlers.
   */
  using System;

  namespace ThicknessPlot
  {
      public class SubjectDeletedEventArgs : EventArgs
      {
          private readonly int _id;
          private readonly int _index;

          public int Index
          {
              get { return _index; }
          }

          public int Id
          {
              get { return _id; }
          }

          /// <summary>
          /// Takes the ID first, then the index, in the order OnSubjectDeleted passes them.
          /// </summary>
          public SubjectDeletedEventArgs(int id, int index)
          {
              _id = id;
              _index = index;
          }
      }
  }
