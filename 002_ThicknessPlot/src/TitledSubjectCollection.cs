  /*
   * Extends SubjectCollection with title lists, typed events for added, updated, deleted and
   * range-deleted items, and forwarding of title changes. Each raise method calls its typed event
   * only when a handler is attached. OnSubjectAdded, OnSubjectDeleted, OnRangeDeleted and
   * AddCollectionAndNotResize each follow with a CollectionChanged Reset. TitleChanged handlers
   * are attached and detached through the AddMessageHandlers and RemoveMessageHandlers overrides,
   * which pass title changes on to OnTitleChanged.
   */
  using System.Collections.Generic;
  using System.Linq;
  using DALTEDOR.Core.GenericModels;

  namespace ThicknessPlot
  {
      /// <summary>
      /// Collection of titled Entities
      /// Allows Entities to be looked up by its ID and listed by their titles
      /// </summary>
      public class TitledSubjectCollection<T> : SubjectCollection<T> where T : ITitledSubject
      {

          /// <summary>
          /// Fixed at true for every titled collection.
          /// </summary>
          public override bool CreateArrayId
          {
              get { return true; }
          }

          #region Constructors
          /// <summary>
          /// Initialize Collection
          /// </summary>
          public TitledSubjectCollection() : base() { }

          public TitledSubjectCollection(int maxId) : base(maxId) { }

          #endregion       


          #region Events and EventHandlers

          public delegate void SubjectUpdatedEventHandler(object sender, SubjectUpdatedEventArgs e);

          public delegate void SubjectDeletedEventHandler(object sender, SubjectDeletedEventArgs e);

          public delegate void RangeDeletedEventHandler(object sender, RangeDeletedEventArgs e);

          public delegate void SubjectAddedEventHandler(object sender, SubjectAddedEventArgs e);

          /// <summary>
          /// Backing delegates for the events below, each null until a handler is added.
          /// </summary>
          private SubjectUpdatedEventHandler _subjectUpdatedEvent;
          private SubjectDeletedEventHandler _subjectDeletedEvent;
          private RangeDeletedEventHandler _rangeDeletedEvent;

          private SubjectAddedEventHandler _subjectAddedEvent;

          #region raisingEvents

          /// <summary>
          /// Raise that _subject has been updated in collection
          /// </summary>
          public override void OnSubjectUpdated(int id, int index)
          {
              // Updated items raise only SubjectUpdated, with no CollectionChanged Reset.
              if (_subjectUpdatedEvent != null) _subjectUpdatedEvent(this,
                  new SubjectUpdatedEventArgs(id, index));
          }



          /// <summary>
          /// Raise that _subject has been added to collection
          /// </summary>
          protected override void OnSubjectAdded(ISubject subject)
          {
              if (_subjectAddedEvent != null) _subjectAddedEvent(this,
                  new SubjectAddedEventArgs(subject));

              // A Reset follows each single add, so adding n items this way raises n resets.
              OnCollectionChanged(this, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
                  System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
          }

          /// <summary>
          /// Raise that _subject has been added to collection without raising CollectionChanged event
          /// </summary>
          protected override void OnSubjectAddedNoCollectionChanged(ISubject subject)
          {
              // Raises SubjectAdded alone and leaves any CollectionChanged notification to the
              // caller.
              if (_subjectAddedEvent != null) _subjectAddedEvent(this,
                  new SubjectAddedEventArgs(subject));
          }

          /// <summary>
          /// Adds the whole list through the base class, then raises one Reset for it.
          /// </summary>
          public override void AddCollectionAndNotResize(List<T> values)
          {
              base.AddCollectionAndNotResize(values);
              this.OnCollectionChanged(this, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
                  System.Collections.Specialized.NotifyCollectionChangedAction.Reset));

          }

          /// <summary>
          /// Raise that _subject has been deleted from collection
          /// </summary>
          protected override void OnSubjectDeleted(int id, int index)
          {
              if (_subjectDeletedEvent != null)
                  _subjectDeletedEvent(this, new SubjectDeletedEventArgs(id, index));

              OnCollectionChanged(this, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
                  System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
          }

          protected override void OnRangeDeleted(List<int> ids, List<int> indexes)
          {
              // The event args receive only the ID list, and the indexes are not passed on.
              if (_rangeDeletedEvent != null) _rangeDeletedEvent(this, new RangeDeletedEventArgs(ids));

              OnCollectionChanged(this, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
                  System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
          }


          #endregion

          #region EventHandling

          /// <summary>
          /// Explicit accessors combine handlers into the private delegate fields and remove them
          /// again.
          /// </summary>
          public event SubjectUpdatedEventHandler SubjectUpdated
          {
              add { _subjectUpdatedEvent += value; }
              remove { _subjectUpdatedEvent -= value; }
          }

          public event SubjectDeletedEventHandler SubjectDeleted
          {
              add { _subjectDeletedEvent += value; }
              remove { _subjectDeletedEvent -= value; }
          }

          public event RangeDeletedEventHandler RangeDeleted
          {
              add { _rangeDeletedEvent += value; }
              remove { _rangeDeletedEvent -= value; }
          }

          public event SubjectAddedEventHandler SubjectAdded
          {
              add { _subjectAddedEvent += value; }
              remove { _subjectAddedEvent -= value; }
          }

          #endregion

          #endregion




          /// <summary>
          /// Builds a new list by enumerating the collection with LINQ.
          /// </summary>
          public static explicit operator List<T>(TitledSubjectCollection<T> variable)
          {
              return variable.ToList();
          }

          /// <summary>
          /// Returns the IdTitle of each subject in collection order.
          /// </summary>
          public string[] GetNumTitles()
          {
              return Subjects.Select(t => t.IdTitle).ToArray();
          }

          public string[] GetTitles()
          {
              return Subjects.Select(t => t.Title).ToArray();
          }

          public List<string> GetTitlesList()
          {
              return Subjects.Select(t => t.Title).ToList();
          }

          /// <summary>
          /// Detaches the TitleChanged handler attached in AddMessageHandlers. The two must stay
          /// paired, or a removed subject keeps notifying this collection.
          /// </summary>
          protected override void RemoveMessageHandlers(ref T obj)
          {
              ((ITitledSubject)obj).TitleChanged -= this.SubjectTitleChanged;
          }
          /// <summary>
          /// Passes a subject's title change on to OnTitleChanged.
          /// </summary>
          private void SubjectTitleChanged(ITitledSubject sender)
          {
              OnTitleChanged(sender);
          }
          protected override void AddMessageHandlers(T value)
          {
              ((ITitledSubject)value).TitleChanged += this.SubjectTitleChanged;
          }

          /// <summary>
          /// Always asks the base class to dispose the removed subject, whatever value of
          /// disposeSubject the caller passes.
          /// </summary>
          public override bool RemoveAt(int index, bool disposeSubject = false)
          {
              return base.RemoveAt(index, true);
          }

      }

  }
