/*
 * Keeps subjects in two structures: the Subjects list, which holds order and positions, and the
 * SubjectIDs array, indexed by ID for direct lookup and grown to MaximumSubjectId + 1. Each
 * successful add, replace and remove updates both structures and attaches or detaches per-subject
 * handlers through the virtual message-handler hooks. It then calls a virtual notification hook
 * that derived classes can override. After removals, RemoveEmptySubjects trims trailing empty
 * slots so MaximumSubjectId follows the highest ID still held. SubjectById only answers for IDs
 * from 1 to MaximumSubjectId, and the ID-based Remove methods purge subjects whose ID is 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace ThicknessPlot {
    public class SubjectCollection<T> : TitledSubject, IEnumerable<T>, INotifyCollectionChanged
        where T : ISubject
    {
        /// <summary>
        /// ID-indexed lookup: slot n holds the subject whose ID is n, or null. It is grown by
        /// Array.Resize when a larger ID arrives and trimmed by RemoveEmptySubjects.
        /// </summary>
        protected T[] SubjectIDs;

        /// <summary>
        /// The constructors read this before any derived constructor body runs. An override
        /// returning false leaves SubjectIDs null there and makes DefineMaxId skip its resize.
        /// </summary>
        public virtual bool CreateArrayId {
            get { return true; }
        }

        /// <summary>
        /// Highest ID held, with 0 meaning none. Clear, Dispose and an emptied RemoveEmptySubjects
        /// reset it to 0.
        /// </summary>
        protected int MaximumSubjectId;

        public int MaximumId {
            get { return MaximumSubjectId; }
        }

        #region Property access

        /// <summary>
        /// Ordered storage whose positions are the indexes used by the indexer, InsertAt, RemoveAt
        /// and the notification hooks.
        /// </summary>
        protected List<T> Subjects = new List<T>();

        /// <summary>
        /// An index outside 0..Count-1 yields default(T) rather than throwing.
        /// </summary>
        public virtual T this[int index] {
            get {
                if (0 <= index && index < Subjects.Count) {
                    return Subjects[index];
                }
                return default(T);
            }
           
        }
        
        public virtual int Count {
            get { return Subjects.Count; }
        }

        /// <summary>
        /// Constant-time ID lookup; ID 0, negative IDs and IDs above MaximumSubjectId all give
        /// default(T).
        /// </summary>
        public virtual T SubjectById(int id) {
            if (0 < id && id <= MaximumSubjectId) return SubjectIDs[id];
            return default(T);
        }

        /// <summary>
        /// Next ID above the current maximum: 0 gives 1, 5 gives 6, and the -1 case also gives 1.
        /// </summary>
        public int GetFollowingId() {
            if (MaximumSubjectId == -1) {
                return MaximumSubjectId + 2;
            }
            return MaximumSubjectId + 1;
        }

        public T Last {
            get {
                return Subjects.Count > 0 ? Subjects[Subjects.Count - 1] : default(T);
            }
        }

        /// <summary>
        /// Resolves each ID through SubjectById and keeps only hits, in the order of ids. Repeated
        /// IDs give repeated entries, and the lookup runs twice per ID.
        /// </summary>
        public List<T> GetEntitiesByIDs(IList<int> ids) {
            var foundSubjects = new List<T>(ids.Count);
            foundSubjects.AddRange(ids.Where(t => SubjectById(t) != null)
                .Select(t => SubjectById(t)));

            return foundSubjects;
        }

        /// <summary>
        /// The scan sets a provisional maximum, but RemoveEmptySubjects then overwrites it with the
        /// ID in the last occupied array slot. For example, an array of length 8 with slots 6 and 7
        /// null and slot 5 holding ID 5 ends at length 6 with maximum 5.
        /// </summary>
        public void RecalculateMaxId() {
            MaximumSubjectId = 0;
            foreach (var subject in Subjects.Where(subject => subject.ID > MaximumSubjectId)) {
                MaximumSubjectId = subject.ID;
            }

            // removes null subjects from array
            RemoveEmptySubjects();
        }

        /// <summary>
        /// Maps ID to list position: IDs [3, 1] give [0, 1, 0, 0], so an empty slot reads 0, the
        /// same as position 0. Every subject ID must be at most MaximumSubjectId, or the write
        /// throws IndexOutOfRangeException.
        /// </summary>
        public int[] GetIndexArray() {
            var arrayOfIndexes = new int[MaximumSubjectId + 1];

            for (int i = 0; i < Subjects.Count; i++) {
                arrayOfIndexes[Subjects[i].ID] = i;
            }
            return arrayOfIndexes;
        }

        public int[] GetIDs() {
            int[] arrayOfIds = Subjects.Select(t => t.ID).ToArray();                  
            return arrayOfIds;
        }

        public  List<int> GetIdList() {
            return Subjects.Select(t => t.ID).ToList();
        }

        #endregion

        #region IEnumbrable<T>

        /// <summary>
        /// The generic and non-generic enumerators both come from GetEnumerator2, so foreach and
        /// LINQ over the collection go through SubjectCollectionEnumerator.
        /// </summary>
        public IEnumerator<T> GetEnumerator() {
            return GetEnumerator2();
        }

        public IEnumerator<T> GetEnumerator2() {
            return new SubjectCollectionEnumerator<T>(this);
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator1();
        }

        public IEnumerator GetEnumerator1() {
            return this.GetEnumerator2();
        }
        #endregion

        #region Add and Remove

        /// <summary>
        /// Index must be below Count, so appending through here returns false and is left to Add.
        /// No duplicate-ID check is made, so the SubjectIDs slot goes to the new subject.
        /// </summary>
        public virtual bool InsertAt(int index, T value) {
            if (index >= Subjects.Count) {
                return false;
            }

            Subjects.Insert(index, value);
            if (value.ID > MaximumSubjectId) {
                MaximumSubjectId = value.ID;
                Array.Resize(ref SubjectIDs, MaximumSubjectId + 1);
            }

            SubjectIDs[value.ID] = value;
            AddMessageHandlers(value);
            OnSubjectAdded(value);
            return true;
        }

        /// <summary>
        /// Only grows the maximum, so later adds with IDs up to it skip Array.Resize. For example,
        /// DefineMaxId(100) followed by adding IDs 1 to 100 resizes once here and never in the
        /// adds.
        /// </summary>
        public void DefineMaxId(int maxId) {
            if (maxId <= MaximumSubjectId) return;
            MaximumSubjectId = maxId;
            if (CreateArrayId) {
                Array.Resize(ref SubjectIDs, maxId + 1);
            }
        }

        /// <summary>
        /// Appends without Add's linear duplicate search, so a repeated ID appears twice in
        /// Subjects while SubjectIDs keeps the latest.
        /// </summary>
        public virtual void AddAndNotResize(T value) {

            Subjects.Add(value);
            if (value.ID > MaximumSubjectId) {
                MaximumSubjectId = value.ID;
                Array.Resize(ref SubjectIDs, MaximumSubjectId + 1);
            }

            SubjectIDs[value.ID] = value;
            AddMessageHandlers(value);
            OnSubjectAdded(value);
        }

        public virtual void AddCollectionAndNotResize(List<T> values) {
            // Handlers are detached during the bulk add and a reset is raised at the end; any
            // subscriber added before this call is removed along the way.
            CollectionChanged -= OnCollectionChanged;  //Unsubscribe otherwise will very slow

            foreach (T value in values) {
                Subjects.Add(value);
                if (value.ID > MaximumSubjectId) {
                    MaximumSubjectId = value.ID;
                    Array.Resize(ref SubjectIDs, MaximumSubjectId + 1);
                }

                SubjectIDs[value.ID] = value;
                AddMessageHandlers(value);
                // Calls OnSubjectAddedNoCollectionChanged rather than OnSubjectAdded for each
                // item, leaving the single Reset below as the collection-level notification.
                this.OnSubjectAddedNoCollectionChanged(value);
            }

            OnCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset)); //Notify, subjects need to be added to view
        }

        /// <summary>
        /// Empty hook for derived classes, called after a subject is placed in both structures and
        /// before the add or update notification.
        /// </summary>
        protected virtual void AddMessageHandlers(T value) {
            
        }

        /// <summary>
        /// Empty hook for derived classes. It takes ref, but every caller except ReplaceAtCopy
        /// passes a local copy, so reassigning the parameter does not change Subjects.
        /// </summary>
        protected virtual void RemoveMessageHandlers(ref T obj) {
            
        }

        /// <summary>
        /// Detaches handlers from every subject and disposes them only when disposeSubjects is
        /// true. Both paths then reset the list, array and maximum without raising any delete or
        /// collection notification.
        /// </summary>
        public void Clear(bool disposeSubjects = true) {
            if (disposeSubjects) {
                foreach (var obj in  Subjects){
                    T ref_obj = obj;
                    RemoveMessageHandlers(ref ref_obj);
                    obj.Dispose();
                }
                Subjects.Clear();
            } else {
                foreach (var obj in Subjects) {
                    T ref_obj = obj;
                    RemoveMessageHandlers(ref ref_obj);
                }
                Subjects.Clear();
            }
            
            SubjectIDs = new T[0];
            MaximumSubjectId = 0;
        }

        public virtual T Add(T value) {
            // An existing ID swaps the entry in place and raises an update rather than an add; the
            // replaced subject is not disposed, its handlers move to the new subject, and
            // SubjectIDs points to the new subject.
            int existingIndex = GetSubjectIndex(value.ID);
            if (existingIndex > -1) {
                T ref_old = Subjects[existingIndex];
                RemoveMessageHandlers(ref ref_old);
                Subjects[existingIndex] = value;
                SubjectIDs[value.ID] = value;
                AddMessageHandlers(value);
                OnSubjectUpdated(value.ID, existingIndex);
                return value;
            }

            // A new ID is appended at the end: with maximum 4, adding ID 7 grows the array to
            // length 8 and leaves slots 5 and 6 null.
            Subjects.Add(value);
            if (value.ID > MaximumSubjectId) {
                MaximumSubjectId = value.ID;
                Array.Resize(ref SubjectIDs, MaximumSubjectId + 1);
            }

            SubjectIDs[value.ID] = value;
            AddMessageHandlers(value);
            OnSubjectAdded(value);
            return value;
        }

        #endregion

        #region Constructors
        
        /// <summary>
        /// The collection itself is a TitledSubject with ID 0. When CreateArrayId is true the array
        /// starts empty, and the first add grows it.
        /// </summary>
        public SubjectCollection() : base(0) {
            InitializeEmptySubjects();
        }

        private void InitializeEmptySubjects() {
            if (CreateArrayId) {
                SubjectIDs = new T[0];
            }
        }

        /// <summary>
        /// Presizes the array to maxId + 1 but leaves MaximumSubjectId at 0, so the first add with
        /// a positive ID resizes the array to that ID + 1.
        /// </summary>
        public SubjectCollection(int maxId) : base(0) {
            InitizlizeEmptySubjects(maxId);
        }

        private void InitizlizeEmptySubjects(int maxId) {
            if (CreateArrayId) {
                SubjectIDs = new T[maxId + 1];
            }
        }

        /// <summary>
        /// Copies only ID, title and description through TitledSubject. The new collection has an
        /// empty Subjects list, a null SubjectIDs array and maximum 0.
        /// </summary>
        public SubjectCollection(SubjectCollection<T> source) : base(source) { }

        #endregion

        #region Remove Operations

        /// <summary>
        /// Removes and disposes the first subject with this ID, and also purges every ID-0 subject
        /// met before it. Those purges happen and are reported even when the ID is not found, in
        /// which case false is returned.
        /// </summary>
        public virtual bool Remove(int id) {
            if (id > MaximumSubjectId) return false;
            bool isRemoved = false;
            int indexOfDeletedElement = 0;
            
            var indicesOfIdZero = new List<int>();

            for (int i = 0; i <= Subjects.Count - 1; i++) {
                if (Subjects[i].ID == id) {
                    T ref_obj = Subjects[i];
                    RemoveMessageHandlers(ref ref_obj);
                    Subjects[i].Dispose();
                    Subjects.RemoveAt(i);
                    indexOfDeletedElement = i;
                    isRemoved = true;
                    break;
                }
                ///IMPORTANT: subjects can get ID = 0 after undo procedure
                if (Subjects[i].ID == 0) {
                    indicesOfIdZero.Add(i);
                }
            }

            ///DELETE all subjects with ID = 0
            indicesOfIdZero.Sort();
            // Runs from the highest recorded position down so the lower recorded positions stay
            // valid. Each purge clears slot 0 and raises OnSubjectDeleted with ID 0.
            for (int i = indicesOfIdZero.Count - 1; i >=0 ; i--) {
                T ref_obj = Subjects[indicesOfIdZero[i]];
                RemoveMessageHandlers(ref ref_obj);
                int removedSubjectId = Subjects[indicesOfIdZero[i]].ID;
                Subjects[indicesOfIdZero[i]].Dispose();
                Subjects.RemoveAt(indicesOfIdZero[i]);
                SubjectIDs[removedSubjectId] = default(T);
                this.OnSubjectDeleted(removedSubjectId, indicesOfIdZero[i]);
            }

            // For example, IDs [0, 5, 0, 9] and Remove(9) record positions 0 and 2, remove 9 at
            // position 3, then remove the zeros, leaving [5]. The reported index is 3 - 2 = 1.
            if (!isRemoved) return false;
            
            SubjectIDs[id] = default(T); // The same as =null
            RemoveEmptySubjects();
           
            // The index reported is shifted by the ID-0 entries removed before it, so it matches
            // the list after those removals.
            this.OnSubjectDeleted(id, indexOfDeletedElement - indicesOfIdZero.Count);

            return true;
        }

        /// <summary>
        /// Matches by ID, not by reference, so any subject with the same ID is the one removed.
        /// Unlike Remove(int), it disposes only on request and skips the ID-0 purge.
        /// </summary>
        public virtual bool Remove(T subject, bool disposeSubject = false) {
            if (subject.ID > MaximumSubjectId) return false;

            int id = subject.ID;
            bool isRemoved = false;
            int index = 0;
            int currentIndex = 0;
            T currentElement;
            while (currentIndex < Subjects.Count) {
                currentElement = Subjects[currentIndex];
                if (currentElement.ID != id) { currentIndex++; continue; }
                T ref_obj = Subjects[currentIndex];
                RemoveMessageHandlers(ref ref_obj);
                if (disposeSubject) currentElement.Dispose();
                Subjects.RemoveAt(currentIndex);
                index = currentIndex;
                isRemoved = true;
                break;
            }

            if (!isRemoved) return false;
            SubjectIDs[id] = default(T); // The same as =null
            RemoveEmptySubjects();          
            this.OnSubjectDeleted(id, index);

            return true;
        }

        /// <summary>
        /// index must not be negative; only index &gt;= Count returns false. Disposal is optional,
        /// and the ID slot is cleared before trimming.
        /// </summary>
        public virtual bool RemoveAt(int index, bool disposeSubject = false) {
            if (index >= Subjects.Count) return false;
           
            int id = Subjects[index].ID;

            T ref_obj = Subjects[index];
            RemoveMessageHandlers(ref ref_obj);

            if (disposeSubject)  Subjects[index].Dispose();
            
            Subjects[index] = default(T);
            Subjects.RemoveAt(index);
            SubjectIDs[id] = default(T); // The same as =null
            RemoveEmptySubjects();
            this.OnSubjectDeleted(id, index);

            return true;
        }

        /// <summary>
        /// Removes and disposes each ID as Remove(int) does, including the ID-0 purge, but IDs not
        /// found still have their slot cleared. No per-subject OnSubjectDeleted is raised; one
        /// OnRangeDeleted follows, and the result is always true.
        /// </summary>
        public virtual bool RemoveRange(List<int> ids) {
            var indexesOfRemovedObjects = new List<int>();


            for (int i = 0; i < ids.Count; i++) {
                // Compared with the maximum left by the previous iteration's trim, so the limit
                // can shrink during the loop.
                if (ids[i] > MaximumSubjectId) continue;

                var indicesOfIdZero = new List<int>();

                for (int j = 0; j < Subjects.Count; j++) {
                    ///IMPORTANT: subjects can get ID = 0 after undo procedure

                    if (Subjects[j].ID == ids[i]) {
                        T ref_obj = Subjects[j];
                        RemoveMessageHandlers(ref ref_obj);
                        Subjects[j].Dispose();
                        Subjects.RemoveAt(j);
                        indexesOfRemovedObjects.Add(j);
                        break;
                    }
                    if (Subjects[j].ID == 0) indicesOfIdZero.Add(j);
                }

                ///DELETE all subjects with ID = 0
                indicesOfIdZero.Sort();
                for (int k = indicesOfIdZero.Count - 1; k >= 0; k--) {
                    T ref_obj = Subjects[indicesOfIdZero[k]];
                    RemoveMessageHandlers(ref ref_obj);
                    int removedSubjectId = Subjects[indicesOfIdZero[k]].ID;
                    Subjects[indicesOfIdZero[k]].Dispose();
                    Subjects.RemoveAt(indicesOfIdZero[k]);
                    SubjectIDs[removedSubjectId] = default(T);
                    indexesOfRemovedObjects.Add(indicesOfIdZero[k]);
                }

                SubjectIDs[ids[i]] = default(T); 
                RemoveEmptySubjects();
                indexesOfRemovedObjects.Add(i);
            }

            this.OnRangeDeleted(ids, indexesOfRemovedObjects);
            return true;
        }

        /// <summary>
        /// Same steps as RemoveAt, except the list slot is not set to default first; the array is
        /// still trimmed.
        /// </summary>
        public virtual bool RemoveAtNotResize(int index, bool disposeSubject = false) {
            if (index >= Subjects.Count) return false;          

            int id = Subjects[index].ID;

            T ref_obj = Subjects[index];
            RemoveMessageHandlers(ref ref_obj);

            if (disposeSubject) Subjects[index].Dispose();

            Subjects.RemoveAt(index);
            SubjectIDs[id] = default(T); // The same as =null
            RemoveEmptySubjects();
            this.OnSubjectDeleted(id, index);
           
            return true;
        }

        /// <summary>
        /// Drops trailing null slots and takes the new maximum from the ID stored in the last
        /// occupied slot. With no occupied slot the array becomes empty and the maximum 0, and a
        /// null array is left alone.
        /// </summary>
        protected virtual void RemoveEmptySubjects() {
            if (SubjectIDs == null) return;

            int lastIdInList = SubjectIDs.Length - 1;
            while (lastIdInList > -1 && SubjectIDs[lastIdInList] == null) {
                lastIdInList--;
            }

            if (lastIdInList != SubjectIDs.Length - 1) {
                Array.Resize(ref SubjectIDs, lastIdInList + 1);
            }

            MaximumSubjectId = lastIdInList > -1
                               ? SubjectIDs[lastIdInList].ID
                               : 0;
        }

        /// <summary>
        /// Re-inserts the predecessor after the subject: in [A, B, C], moving C removes B and
        /// inserts it at 2, giving [A, C, B]. Unknown IDs and the first subject stay put, and only
        /// list order changes, with no notification.
        /// </summary>
        public void MoveSubjectUp(int currentId) {
            if (ID > SubjectIDs.Length) return;

            int currentIndex = GetSubjectIndex(currentId);

            // if first => do not move
            if (currentIndex <= 0) {
                return;
            }

            T movedSubject = Subjects[currentIndex - 1];
            Subjects.RemoveAt(currentIndex - 1);
            Subjects.Insert(currentIndex, movedSubject);
        }

        /// <summary>
        /// In [A, B, C], moving A removes it and inserts it at 1, giving [B, A, C]. Unknown IDs and
        /// the last subject stay put.
        /// </summary>
        public void MoveSubjectDown(int currentId) {
            if (ID > SubjectIDs.Length) return;

            int currentIndex = GetSubjectIndex(currentId);
            if (currentIndex == -1 || currentIndex == Subjects.Count - 1) {
                return;
            }
            T movedSubject = Subjects[currentIndex];
            Subjects.RemoveAt(currentIndex);
            Subjects.Insert(currentIndex + 1, movedSubject);
        }

        #endregion

        #region Replace

        /// <summary>
        /// Disposes the subject at index and puts the new one in its place, detaching handlers from
        /// the subject registered under the old ID. The update is reported under the previous ID.
        /// </summary>
        public virtual bool ReplaceAt(int index, T subject) {
            if (index < 0 | index >= Subjects.Count) return false;
            int previousId = Subjects[index].ID;

            T ref_obj = SubjectIDs[previousId];
            RemoveMessageHandlers(ref ref_obj);

            SubjectIDs[previousId] = default(T);
            Subjects[index].Dispose();
            Subjects[index] = subject;

            if (previousId != subject.ID) {
                if (subject.ID > MaximumSubjectId) {
                    MaximumSubjectId = subject.ID;
                    Array.Resize(ref SubjectIDs, MaximumSubjectId + 1);
                }
            }
            SubjectIDs[subject.ID] = subject;

            AddMessageHandlers(SubjectIDs[subject.ID]);
            RemoveEmptySubjects();

            this.OnSubjectUpdated(previousId, index);
            return true;
        }

        /// <summary>
        /// Keeps the existing instance, copies the new subject's data into it, then disposes the
        /// incoming subject, so callers must not reuse it. The kept instance stays registered under
        /// the previous ID.
        /// </summary>
        public virtual bool ReplaceAtCopy(int index, T subject) {
            if (index < 0 | index >= Subjects.Count) return false;


            int previousId = Subjects[index].ID;

            // Passes the array slot itself by ref, so an override that reassigns the parameter
            // writes into SubjectIDs; the next line clears the slot either way.
            RemoveMessageHandlers(ref SubjectIDs[previousId]);

            SubjectIDs[previousId] = default(T);

            Subjects[index].Copy(subject);

            if (previousId != subject.ID) {
                if (subject.ID > MaximumSubjectId) {
                    MaximumSubjectId = subject.ID;
                    Array.Resize(ref SubjectIDs, MaximumSubjectId + 1);
                }
            }

            SubjectIDs[previousId] = Subjects[index];

            AddMessageHandlers(SubjectIDs[previousId]);
            subject.Dispose();
            RemoveEmptySubjects();

            this.OnSubjectUpdated(previousId, index);

            return true;
        }

        #endregion

        #region Index operations

        public int GetSubjectIndex(T subject) {
            if (subject != null) {
                return GetSubjectIndex(subject.ID);
            }
            return -1;
        }

        /// <summary>
        /// Linear scan that returns the first position with this ID, or -1.
        /// </summary>
        public virtual int GetSubjectIndex(int id) {
            for (int i = 0; i < Subjects.Count; i++) {
                if (Subjects[i].ID == id) {
                    return i;
                }
            }
            return -1;
        }

        #endregion
        /// <summary>
        /// Reorders only Subjects with SubjectComparator; SubjectIDs is unaffected and no
        /// notification is raised.
        /// </summary>
        public void Sort() {
           Subjects.Sort(new SubjectComparator<T>());
        }

        /// <summary>
        /// Linear search by ID; a null subject throws NullReferenceException here.
        /// </summary>
        public bool Contains(T subject) {
            return Contains(subject.ID);
        }

        public bool Contains(int id) {
            return Subjects.Any(t => t.ID == id);
        }

        /// <summary>
        /// Empty notification hooks for derived classes; the indexes are list positions at the time
        /// of the call.
        /// </summary>
        protected virtual void OnSubjectDeleted(int id, int index) {
           
        }      

        protected virtual void OnRangeDeleted(List<int> ids, List<int> indexes){
            
        }

        public virtual void OnSubjectUpdated(int id, int index) {
           
        }

        protected virtual void OnSubjectAdded(ISubject subject){}

        protected virtual void OnSubjectAddedNoCollectionChanged(ISubject subject) { }


        /// <summary>
        /// Assigns IDs 1 to Count in list order and rebuilds the array: IDs [7, 3, 9] become [1, 2,
        /// 3], with an array of length 4 and maximum 3. Handlers are not reattached, and
        /// NumbersChanged is raised last.
        /// </summary>
        public void RenumberIDs() {
            if (Subjects.Count == 0) return;
           
            for (int i = 0; i < Subjects.Count; i++) {
                Subjects[i].ID = i+1;
            }
            this.MaximumSubjectId = Subjects[ Subjects.Count-1].ID;
            this.SubjectIDs = new T[MaximumSubjectId + 1];
            for (int i = 0; i <= Subjects.Count - 1; i++) {
                SubjectIDs[Subjects[i].ID] = Subjects[i];
            }

            if (_numbersChangedEvent != null)_numbersChangedEvent();
        }

        public delegate void NumbersChangedEventHandler();

        private NumbersChangedEventHandler _numbersChangedEvent;

        public event NumbersChangedEventHandler NumbersChanged {
            add { _numbersChangedEvent += value; }
            remove { _numbersChangedEvent -= value; }
            
        }

        public static explicit operator List<T>(SubjectCollection<T> variable) {
            return variable.ToList();
        }

        #region Collection Changed

        /// <summary>
        /// Public, and forwards the given sender unchanged to CollectionChanged subscribers.
        /// </summary>
        public void OnCollectionChanged(object sender,
            NotifyCollectionChangedEventArgs e) {
            if (CollectionChanged != null) CollectionChanged(sender, e);
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        #endregion

        #region Disposible

        private bool _disposedValue;

        /// <summary>
        /// On the first disposing call, detaches and disposes every subject, resets the maximum and
        /// nulls the array. The base disposal runs on every call behind its own flag; it raises
        /// Disposed and sets the collection's ID to 0.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (!_disposedValue) {
                if (disposing) {
                    foreach (var obj in Subjects) {
                        T ref_obj = obj;
                        RemoveMessageHandlers(ref ref_obj);
                        obj.Dispose();
                    }

                    MaximumSubjectId = 0;
                    Subjects.Clear();
                    SubjectIDs = null;
                }
            }
            _disposedValue = true;
            base.Dispose(disposing);
        }
        #endregion
    }
}
