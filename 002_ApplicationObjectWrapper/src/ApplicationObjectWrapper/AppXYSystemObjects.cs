using System;
using System.Drawing;

namespace ApplicationObjectWrapper
{
    /// <summary>
    /// What an export renders with besides the points: the window and container sizes and the
    /// xy system object (the canvas) itself.
    /// </summary>
    public class AppXYSystemObjects
    {
        public Size WindowSize { get; set; }

        public Size ContainerSize { get; set; }

        public object XySystemObject { get; set; }
    }
}
