using System;
using ApplicatiobObjectWrapper;

namespace ApplicationObjectWrapper
{
    /// <summary>
    /// Holds one click on a chart twice: the raw axis values and the same point mapped onto the
    /// scale, so it can be compared with scale limits.
    /// </summary>
    public class AppClickedPoint
    {
        private double _xAxisClickedAt;                //Contains the x-axis value where point was clicked on.

        private double _yAxisClickedAt;                //Contains the y-axis value where point was clicked on.


        private double _xAxisClickedAtBasedOnScale;    //Contains the x-axis value where point was clicked on,
        //based on the scale. This value can then be compared
        //to values in the Referenced Scale.

        private double _yAxisClickedAtBasedOnScale;    //Contains the y-axis value where point was clicked on,
        //based on the scale. This value can then be compared
        //to values in the Referenced Scale.


        private Boolean _markedForController;         //If true, item is marked for a controller and not the
        //plotting functionality; else no.

        private object _associatedObject1;            //Contains object #1 that is associated with the 
        //Clicked Point.

        public AppClickedPoint()
        {
            _xAxisClickedAt = 0;
            _yAxisClickedAt = 0;

            _xAxisClickedAtBasedOnScale = 0;
            _yAxisClickedAtBasedOnScale = 0;

            _markedForController = false;

            _associatedObject1 = null;
        }

        /// <summary>
        /// Format is "x,y - (scaleX,scaleY)", e.g. raw 12,40 on scale 1.5,20 gives "12,40 -
        /// (1.5,20)"; numbers use the current culture.
        /// </summary>
        public override String ToString()
        {
            String _sReturnString;

            _sReturnString = _xAxisClickedAt.ToString() + "," + _yAxisClickedAt.ToString() + " - " +
                             "(" + _xAxisClickedAtBasedOnScale.ToString() + "," + _yAxisClickedAtBasedOnScale.ToString() + ")";

            return _sReturnString;
        }

        public double XAxisClickedAt
        {
            get { return _xAxisClickedAt; }
            set { _xAxisClickedAt = value; }
        }
        public double YAxisClickedAt
        {
            get { return _yAxisClickedAt; }
            set { _yAxisClickedAt = value; }
        }

        public double XAxisClickedAtBasedOnScale
        {
            get { return _xAxisClickedAtBasedOnScale; }
            set { _xAxisClickedAtBasedOnScale = value; }
        }
        public double YAxisClickedAtBasedOnScale
        {
            get { return _yAxisClickedAtBasedOnScale; }
            set { _yAxisClickedAtBasedOnScale = value; }
        }

        /// <summary>
        /// Defaults to false, meaning the point belongs to plotting; set true to route it to a
        /// controller instead.
        /// </summary>
        public Boolean MarkedForController
        {
            get
            {
                return _markedForController;
            }
            set
            {
                _markedForController = value;
            }
        }

        /// <summary>
        /// Only a reference is stored; the caller keeps ownership and the object is never copied.
        /// </summary>
        public object AssociatedObject1
        {
            get
            {
                return _associatedObject1;
            }
            set
            {
                _associatedObject1 = value;
            }
        }
    }
}
