/*
 * Event data type that carries nothing beyond the EventArgs base.
 */
using System;

namespace ThicknessPlot {
    public class CountChangedEventArgs : EventArgs
    {
        public CountChangedEventArgs()
        {
            
        }
    }
}
