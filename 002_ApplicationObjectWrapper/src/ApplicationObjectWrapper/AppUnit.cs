/*
 * Pairs a unit name and short name with a number of pixels and a length in units, so the two
 * numbers together relate screen distance to measured length. Copy returns a separate instance
 * with all five fields duplicated, and ToString formats them for display.
 */
using System;

namespace ApplicationObjectWrapper
{
    public class AppUnit
    {
        private String  _unitName;                  //Represents the actual unit name.
        private String  _shortUnitName;             //Represents the short name for the actual unit.

        private double  _numberOfPixels;            //Represents the number of pixels that are equal
        //to the number of units.

        private double _lengthInUnits;              //Represents the length in units.

        private String _tag;                         //Used to tag the Unit

        public AppUnit()
        {
            // Strings start empty and both numbers start at 0, so a new unit has no
            // pixel-to-length relation until both numbers are set.
            _unitName = String.Empty;
            _shortUnitName = String.Empty;

            _numberOfPixels = 0;
            _lengthInUnits = 0;

            _tag = String.Empty;
        }

        /// <summary>
        /// Duplicates the unit field by field; AppScale.CopyScale does the same copy inline through
        /// the properties.
        /// </summary>
        public AppUnit Copy()
        {
            AppUnit _unit = new AppUnit();

            _unit.UnitName = _unitName;
            _unit.ShortUnitName = _shortUnitName;

            _unit.NumberOfPixels = _numberOfPixels;
            _unit.LengthInUnits = _lengthInUnits;

            _unit.Tag = _tag;

            return _unit;
        }

        public override String ToString()
        {
            String _sReturnString;

            // The doubles use their default culture formatting. For example, "cm", "centimetre",
            // 38 pixels and 1 unit give "cm (centimetre - Pixels: 38, Units:1)", with no space
            // after "Units:".
            _sReturnString = _shortUnitName + " (" + _unitName + " - Pixels: " + _numberOfPixels + 
                             ", Units:" + _lengthInUnits + ")";
  
            return _sReturnString;
        }

        public String UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }

        public double NumberOfPixels
        {
            get { return _numberOfPixels; }
            set { _numberOfPixels = value; }
        }

        public double LengthInUnits
        {
            get { return _lengthInUnits; }
            set { _lengthInUnits = value; }
        }

        public String Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                _tag = value;
            }
        }

        public String ShortUnitName
        {
            get
            {
                return _shortUnitName;
            }
            set
            {
                _shortUnitName = value;
            }
        }
    }
}
