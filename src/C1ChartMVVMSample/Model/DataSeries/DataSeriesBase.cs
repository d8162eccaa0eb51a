/*
 * Defines the series kinds and a base class that holds styling defaults and a point list. A
 * factory finds a concrete subclass by the name "<enum name>DataSeries", using a type table filled
 * once by reflection. Subclasses fix the kind, chart type and y row, and may override styling or
 * points.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace C1ChartMVVMSample.Model.DataSeries
{
    public enum DataSeriesType
    {
        StoppingPoint,
        AudioAnnouncement,
        Beacon,
        VdvTlp,
        MfdSegment
    }

    public abstract class DataSeriesBase
    {
        public abstract DataSeriesType DataSeriesType { get; }
        public abstract string ChartType { get; }
        public virtual int ConnectionThickness { get; set; } = 1;
        public virtual string ConnectionColor { get; set; } = "Black";
        public virtual string SymbolSize { get; set; } = "8,8";
        public virtual string SymbolColor { get; set; } = "Black";
        public abstract int YAxisPosition { get; }

        /// <summary>
        /// Maps each concrete subclass's simple class name to its type; Dictionary.Add throws if
        /// two such classes share a name.
        /// </summary>
        private static readonly Dictionary<string, Type> _dataSeriesTypes;
        static DataSeriesBase()
        {
            _dataSeriesTypes = new Dictionary<string, Type>();
            Assembly assembly = Assembly.GetCallingAssembly();
            foreach (Type t in assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.IsSubclassOf(typeof(DataSeriesBase))))
            {
                _dataSeriesTypes.Add(t.Name, t);
            }
        }
        public virtual ObservableCollection<DataSeriesPoint> DataPoints { get; set; }

        public static bool TryGetDataSeries(DataSeriesType dataSeriesType, out DataSeriesBase dataSeries)
        {
            Type type;
            // For example, DataSeriesType.Beacon builds the key "BeaconDataSeries". A kind with no
            // matching class sets dataSeries to null and returns false. CreateInstance needs a
            // public parameterless constructor.
            if (_dataSeriesTypes.TryGetValue($"{Enum.GetName(typeof(DataSeriesType), dataSeriesType)}DataSeries", out type))
            {
                dataSeries = (DataSeriesBase)Activator.CreateInstance(type);
                return true;
            }
            dataSeries = null;
            return false;

        }

        /// <summary>
        /// Copies the given points into a new collection, so later adds or removes on the argument
        /// collection are not seen here.
        /// </summary>
        public void SetPoints(ObservableCollection<DataSeriesPoint> dataPoints)
        {
            DataPoints = new ObservableCollection<DataSeriesPoint>();
            foreach (DataSeriesPoint point in dataPoints)
            {
                DataPoints.Add(point);
            }
        }
    }
}
