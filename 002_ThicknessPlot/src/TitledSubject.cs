/*
 * Adds a title, a description and two events to Subject. The title getter never returns null or
 * empty, substituting "Untitled", and every assignment through Title raises TitleChanged. Disposal
 * clears both strings and raises Disposed at most once.
 */
namespace ThicknessPlot {
    public class TitledSubject : Subject, ITitledSubject
    {
        private string _title = "";

        public virtual string DefaultTitle {
            get { return ""; }
        }

        public string Title {

            // Null or empty reads as "Untitled". The setter stores "Untitled" for an empty string
            // but keeps null, which also reads as "Untitled", and TitleChanged fires on every
            // assignment, even with an unchanged value.
            get { return string.IsNullOrEmpty(_title) ? "Untitled" : _title; }
            set { this._title = value != "" ? value : "Untitled";
                OnTitleChanged(this);
            }
        }

        private string _description = "";

        public string Description {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// With ID 4 and title "Plate", IdTitle is "4..Plate", and with the empty default
        /// TypeDescription, TypeIdTitle is " '4..Plate'".
        /// </summary>
        public string IdTitle {
            get { return ID + ".." + Title; }
        }

        public virtual string TypeDescription {
            get { return ""; }
        }

        public string TypeIdTitle {
            get { return TypeDescription + " '" + IdTitle + "'"; }
        }

        #region Consructors

        public TitledSubject(int id) : base(id) {
            
        }

        /// <summary>
        /// Copies through the Title setter, so TitleChanged is raised, though no handler can be
        /// attached yet.
        /// </summary>
        public TitledSubject(ITitledSubject source) : base(source.ID) {
            this.Title = source.Title;
            this.Description = source.Description;
        }

        /// <summary>
        /// Writes the fields directly: the title is trimmed, no event is raised, and a null title
        /// throws NullReferenceException.
        /// </summary>
        public TitledSubject(int id
                             , string title
                             , string description = "") : base(
                                                               id) {
            this._title = title.Trim();
            this._description = description;
        }

        #endregion

        #region Changed

        public void OnTitleChanged(ITitledSubject sender) {
            if (_titleUpdateEvent != null) _titleUpdateEvent(sender);
        }

        private UpdateEventHandler _titleUpdateEvent;

        public event UpdateEventHandler TitleChanged {
            add { _titleUpdateEvent += value; }
            remove { _titleUpdateEvent -= value; }
        }

        public delegate void DisposedEventHandler();

        private DisposedEventHandler _disposedEvent;

        public event DisposedEventHandler Disposed {
            add { _disposedEvent += value; }
            remove { _disposedEvent -= value; }
        }

        #endregion

        #region IDisposible

        private bool _disposedValue = false;

        /// <summary>
        /// The flag is set only inside the disposing branch, so after a false call a later true
        /// call still clears the strings and raises Disposed. The base disposal runs on every call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (!_disposedValue) {
                if (disposing) {
                    _title = null;
                    _description = null;
                    if (_disposedEvent != null) _disposedEvent();

                _disposedValue = true;
            }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
