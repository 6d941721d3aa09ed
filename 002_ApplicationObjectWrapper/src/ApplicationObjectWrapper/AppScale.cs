/*
 * Describes one plotting axis scale: its names and tag, upper and lower limits, a scale type from
 * AppDefs.SCALE, a split count, a pixel step, an optional unit of measurement, and separate lower
 * and upper values for log scales. The constructor gives every field a default, and every property
 * is a plain get/set with no validation. CopyScale builds an independent duplicate that includes a
 * new AppUnit, so edits to the copy's unit do not reach the source.
 */
using System;
using ApplicatiobObjectWrapper;

namespace ApplicationObjectWrapper
{
    public class AppScale
    {
        private String                      _scaleName;                 //Contains the Name of the Scale
        private String                      _shortScaleName;            //Contains the Short Name of the Scale

        private String                      _tag;                       //Contains a tag that can be used to
        //identify the scale.

        private double                      _upperLimit;                //Contains the upper limit of the scale.
        private double                      _lowerLimit;                //Contains the lower limit of the scale.

        private AppDefs.SCALE               _scale;                     //Contains the Type of Scale

        private double                      _scale_Split_SimpleValue;   //Contains a value that speicifies the number of splits between
        //the upper scale and the lower scale.

        private AppUnit                     _unitOfMeasurement;         //Contains the Unit of Measurement for the Scale.

        /// <summary>
        /// Starts at 1 in the constructor and is stored and copied as given, with no range check.
        /// </summary>
        private int                         _pixel_Step_Measurement_Unit;

        //Contains the lower and upper values for a Log Scale.
        private double                      _lowerValueToPlotForLogScale; 
        /// <summary>
        /// These are kept apart from UpperLimit and LowerLimit; both start at 0, and CopyScale
        /// carries them over.
        /// </summary>
        private double                      _upperValueToPlotForLogScale;

        public AppScale()
        {
            // Names and tag start empty rather than null, so a new scale's strings can be read
            // without a null check.
            _scaleName = String.Empty;
            _shortScaleName = String.Empty;

            _tag = String.Empty;

            _upperLimit = 0;
            _lowerLimit = 0;

            _scale = AppDefs.SCALE.SIMPLE_VALUE;

            // A new scale starts with a split value of 7, while both limits start at 0.
            _scale_Split_SimpleValue = 7;

            // No unit is created here, so UnitOfMeasurement is null until it is assigned and must
            // be checked before its members are read; CopyScale makes that check.
            _unitOfMeasurement = null;

            _pixel_Step_Measurement_Unit = 1;

            _lowerValueToPlotForLogScale = 0;
            _upperValueToPlotForLogScale = 0;
        }

        /// <summary>
        /// Builds a new AppScale and copies each field of sourceScale through the properties.
        /// Strings are immutable, so sharing them is harmless; only the unit is rebuilt. A null
        /// sourceScale throws NullReferenceException at the first property read.
        /// </summary>
        public static AppScale CopyScale(AppScale sourceScale)
        {
            AppScale    _scale = new AppScale();

            _scale.ScaleName = sourceScale.ScaleName;
            _scale.ShortScaleName = sourceScale.ShortScaleName;
            _scale.Tag = sourceScale.Tag;

            _scale.Scale = sourceScale.Scale;
            _scale.UpperLimit = sourceScale.UpperLimit;
            _scale.LowerLimit = sourceScale.LowerLimit;
            _scale.Scale_Split_SimpleValue = sourceScale.Scale_Split_SimpleValue;
            _scale.Pixel_Step_Measurement_Unit = sourceScale.Pixel_Step_Measurement_Unit;
            _scale.LowerValueToPlotForLogScale = sourceScale.LowerValueToPlotForLogScale;
            _scale.UpperValueToPlotForLogScale = sourceScale.UpperValueToPlotForLogScale;

            // With no source unit, the copy keeps the null set by its constructor. Otherwise a new
            // AppUnit receives all five unit properties, the same fields that AppUnit.Copy
            // duplicates.
            if (sourceScale.UnitOfMeasurement != null)
            {
                _scale.UnitOfMeasurement = new AppUnit();
                _scale.UnitOfMeasurement.LengthInUnits = sourceScale.UnitOfMeasurement.LengthInUnits;
                _scale.UnitOfMeasurement.NumberOfPixels = sourceScale.UnitOfMeasurement.NumberOfPixels;
                _scale.UnitOfMeasurement.ShortUnitName = sourceScale.UnitOfMeasurement.ShortUnitName;
                _scale.UnitOfMeasurement.Tag = sourceScale.UnitOfMeasurement.Tag;
                _scale.UnitOfMeasurement.UnitName = sourceScale.UnitOfMeasurement.UnitName;
            }

            return _scale;
        }

        public override String ToString()
        {
            String      _tempString;

            // Joins the short name and the full name, so "V" and "Voltage" give "V - Voltage"; a
            // new scale gives " - " because both names start empty.
            _tempString = _shortScaleName + " - " + ScaleName;

            return _tempString;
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

        /// <summary>
        /// Setters store values as given, and nothing requires UpperLimit to be above LowerLimit,
        /// so callers must keep that relation.
        /// </summary>
        public double UpperLimit
        {
            get
            {
                return _upperLimit;
            }
            set
            {
                _upperLimit = value;
            }
        }

        public double LowerLimit
        {
            get
            {
                return _lowerLimit;
            }
            set
            {
                _lowerLimit = value;
            }
        }

        public double Scale_Split_SimpleValue
        {
            get
            {
                return _scale_Split_SimpleValue;
            }
            set
            {
                _scale_Split_SimpleValue = value;
            }
        }

        /// <summary>
        /// This is the same enum type as the _scale field, written with its full namespace.
        /// </summary>
        public ApplicatiobObjectWrapper.AppDefs.SCALE Scale
        {
            get
            {
                return _scale;
            }
            set
            {
                _scale = value;
            }
        }

        public String ScaleName
        {
            get
            {
                return _scaleName;
            }
            set
            {
                _scaleName = value;
            }
        }

        public String ShortScaleName
        {
            get
            {
                return _shortScaleName;
            }
            set
            {
                _shortScaleName = value;
            }
        }

        /// <summary>
        /// Stores the reference as given, so a unit assigned here stays shared with the caller;
        /// only CopyScale makes a separate unit.
        /// </summary>
        public AppUnit UnitOfMeasurement
        {
            get
            {
                return _unitOfMeasurement;
            }
            set
            {
                _unitOfMeasurement = value;
            }
        }

        public int Pixel_Step_Measurement_Unit
        {
            get
            {
                return _pixel_Step_Measurement_Unit;
            }
            set
            {
                _pixel_Step_Measurement_Unit = value;
            }
        }

        public double LowerValueToPlotForLogScale
        {
            get
            {
                return _lowerValueToPlotForLogScale;
            }
            set
            {
                _lowerValueToPlotForLogScale = value;
            }
        }
        public double UpperValueToPlotForLogScale
        {
            get
            {
                return _upperValueToPlotForLogScale;
            }
            set
            {
                _upperValueToPlotForLogScale = value;
            }
        }
    }
}
