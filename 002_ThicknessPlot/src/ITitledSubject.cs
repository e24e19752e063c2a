namespace ThicknessPlot {
    /// <summary>
    /// Raised with the subject whose title changed.
    /// </summary>
    public delegate void UpdateEventHandler(ITitledSubject sender);

    /// <summary>
    /// A subject with a title, which TitledSubjectCollection lists and watches for title changes.
    /// </summary>
    public interface ITitledSubject : ISubject {
        string Title { get; set; }

        string Description { get; set; }

        string IdTitle { get; }

        event UpdateEventHandler TitleChanged;
    }
}
