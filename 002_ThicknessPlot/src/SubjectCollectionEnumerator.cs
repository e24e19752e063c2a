  using System;
  using System.Collections;
  using System.Collections.Generic;

  namespace ThicknessPlot
  {
      /// <summary>
      /// This class is used when doing a foreach statement on a SubjectCollection object.
      /// </summary>
      public class SubjectCollectionEnumerator<T> : IEnumerator<T> where T : ISubject
      {
          /// <summary>
          /// Reads items by index from the collection, so it follows the collection's current order
          /// and Count.
          /// </summary>
          private SubjectCollection<T> _collection;
          private int _currentIndex;
          private T _currentSubject;

          /// <summary>
          /// Constructor for a SubjectCollectionEnumerator
          /// </summary>
          /// <param name="collection">
          /// The class that the foreach is using.
          /// </param>
          public SubjectCollectionEnumerator(SubjectCollection<T> collection)
          {
              _collection = collection;
              // Starts at -1 so that the first MoveNext lands on index 0.
              _currentIndex = -1;
              _currentSubject = default(T);
          }

          /// <summary>
          /// This method moves the SubjectCollectionEnumerator to next.
          /// </summary>
          /// <returns>
          /// Returns false when the end of the collection is reached, otherwise true.
          /// </returns>
          public bool MoveNext()
          {
              _currentIndex++;
              // Stops when the index reaches Count. An empty collection returns false on the first
              // call.
              if (_currentIndex == _collection.Count)
              {
                  return false;
              }
              else
              {
                  _currentSubject = _collection[_currentIndex];
                  return true;
              }
          }

          /// <summary>
          /// This method sets the _currentIndex to the start.
          /// </summary>
          public void Reset()
          {
              // Only the index is reset, so Current keeps returning the last subject read until
              // MoveNext runs again.
              _currentIndex = -1;
          }

          #region IEnumerator Interface

          /// <summary>
          /// This method returns the current subject.
          /// </summary>
          T IEnumerator<T>.Current
          {                
              get
              {
                  // Throws before the first MoveNext, because the subject is still default and
                  // therefore null for reference types.
                  if (ReferenceEquals(_currentSubject, null))
                  {
                      throw new InvalidOperationException();
                  }
                  return _currentSubject;
              }
          }

          public void Dispose()
          {
              // Dropping the collection reference means MoveNext cannot be used after Dispose.
              _collection = null;
          }

          public object Current
          {
              get
              {
                  if (ReferenceEquals(_currentSubject, null))
                  {
                      throw new InvalidOperationException();
                  }
                  return _currentSubject;
              }
          }
          #endregion
      }

  }
