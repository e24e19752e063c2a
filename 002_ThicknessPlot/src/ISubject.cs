using System;

namespace ThicknessPlot {
    /// <summary>
    /// An entity kept in a SubjectCollection: found by ID, copied from another of its kind and
    /// disposed when the collection drops it.
    /// </summary>
    public interface ISubject {
        int ID { get; set; }

        void Dispose();

        void Copy(ISubject source);
    }
}
