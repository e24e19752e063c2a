  /*
   * Carries the ID and the collection index of an updated subject to SubjectUpdated handlers.
   */
  using System;

  namespace ThicknessPlot
  {
      public class SubjectUpdatedEventArgs : EventArgs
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
          /// Takes the ID first, then the index, in the order OnSubjectUpdated passes them.
          /// </summary>
          public SubjectUpdatedEventArgs(int id, int index)
          {
              _id = id;
              _index = index;
          }
      }
  }
