/*
 * Base subject holding a settable integer ID. Here UpdateEquals always returns false and Copy
 * leaves the target unchanged, and disposal resets the ID.
 */
namespace ThicknessPlot {
    public class Subject : ISubject {
        protected int _id;
        public int ID {
            get { return _id; }
            set { _id = value; }
        }
        public Subject(int id) {
            ID = id;
        }

        #region Changed

       
        public virtual bool UpdateEquals(Subject subject ){
            return false;
        }

        public virtual void Copy(ISubject source) {
            
        }

        #endregion

        #region IDisposible

        private bool _disposedValue;

        /// <summary>
        /// Disposing sets ID to 0 on the first call, and SubjectCollection's ID-based removals
        /// purge subjects whose ID is 0. The flag is set even when disposing is false.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!_disposedValue) {
                if (disposing) this.ID = 0;
            }
            this._disposedValue = true;
        }

        public virtual void Dispose() {
            this.Dispose(true);
        }

        #endregion
    }
}
