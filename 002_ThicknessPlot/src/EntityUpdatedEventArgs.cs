/*
 * Event data that carries the single ISubject reported as updated. The item is fixed at
 * construction and exposed read-only through Item.
 */
using System;


namespace ThicknessPlot {
    internal class EntityUpdatedEventArgs : EventArgs {
        #region Private Fields

        private readonly ISubject _item;

        #endregion

        #region Constructor

        public EntityUpdatedEventArgs(ISubject item) {
            _item = item;
        }

        #endregion

        #region Public Properties

        public ISubject Item {
            get { return _item; }
        }

        #endregion
    }
}
