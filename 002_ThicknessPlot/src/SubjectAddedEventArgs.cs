  /*
   * Carries the subject that was added to a collection to SubjectAdded handlers.
   */
  using System;

  namespace ThicknessPlot
  {
      public class SubjectAddedEventArgs : EventArgs
      {
          private readonly ISubject _item;

          public ISubject Item
          {
              get { return _item; }
          }

          public SubjectAddedEventArgs(ISubject item)
          {
              _item = item;
          }

      }
  }
