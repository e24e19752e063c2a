namespace ThicknessPlot {
    /// <summary>
    /// The kind of shape an element's property gives it: First for 1-D (line) elements.
    /// </summary>
    public enum DaltedorElementTopology {
        None,
        First,
        Plane,
        Volume
    }

    /// <summary>
    /// The global plane a thickness plot is drawn in.
    /// </summary>
    public enum CoordinatePlane {
        Xy,
        Xz,
        Yz
    }

    /// <summary>
    /// What each thickness-plot label shows: the property's thickness, its ID, "ID..Title", or
    /// "ID..Title" with the thickness on a second line.
    /// </summary>
    public enum ThicknessPlotType {
        thickness,
        id,
        idTitle,
        idTitleThickness
    }

    /// <summary>
    /// The local plane in which line elements meet at a LengthBased joint.
    /// </summary>
    public enum Joint2DType {
        None,
        Joint2Dy,
        Joint2Dz,
        Undefined
    }
}
