/*
 * Builds the chart's view model by asking a factory for one data series per DataSeriesType value.
 * It collects a display name per type, then exposes the series, their names and their points for
 * binding. The constructor runs LoadDataSeries once, and that call fills the private list and name
 * collection that every public property reads. At the end of loading it sets a fixed X range and a
 * series count, and each of these raises a property change through the MvvmLight Set helper.
 */
using C1ChartMVVMSample.Model.DataSeries;
using GalaSoft.MvvmLight;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using C1ChartMVVMSample.Model;

namespace C1ChartMVVMSample.ViewModel
{
    public class ChartViewModel : ViewModelBase
    {
        #region --- Private fields ---
        /// <summary>
        /// Holds every loaded series in load order, and the MfdSegment type adds two entries to it,
        /// so its Count can exceed the number of enum values.
        /// </summary>
        private readonly List<DataSeriesBase> _dataSeriesCollection;
        private int _minDistance;
        private int _maxDistance;
        private int _distanceInterval;
        private int _dataSeriesCount;
        /// <summary>
        /// The only writable name list; outside code sees it through the read-only wrapper built in
        /// the constructor, so names change only inside LoadDataSeries.
        /// </summary>
        private readonly ObservableCollection<string> _dataSeriesNames;
        #endregion
        #region --- Constructors ---
        public ChartViewModel()
        {
            _dataSeriesCollection = new List<DataSeriesBase>();
            _dataSeriesNames = new ObservableCollection<string>();
            DataSeriesNames = new ReadOnlyObservableCollection<string>(_dataSeriesNames);

            LoadDataSeries();
        }
        #endregion

        public ICollectionView DataSeriesCollection { get; set; }
        public ReadOnlyObservableCollection<string> DataSeriesNames { get; set; }
        public ICollectionView AudioAnnouncementDataSeries { get; set; }
        /// <summary>
        /// Each read flattens the points of all series, in series order, into a brand-new
        /// collection; edits to the returned collection do not reach the series, and no
        /// notification fires when the underlying points change.
        /// </summary>
        public ObservableCollection<DataSeriesPoint> DataSeriesPoints
        {
            get
            {
                var pts = new ObservableCollection<DataSeriesPoint>();
                foreach (var point in _dataSeriesCollection.SelectMany(dataSeries => dataSeries.DataPoints))
                {
                    pts.Add(point);
                }
                return pts;
            }
        }
        public int MinDistance
        {
            get { return _minDistance; }
            set { Set(() => MinDistance, ref _minDistance, value); }
        }
        public int MaxDistance
        {
            get { return _maxDistance; }
            set { Set(() => MaxDistance, ref _maxDistance, value); }
        }
        public int DistanceInterval
        {
            get { return _distanceInterval; }
            set { Set(() => DistanceInterval, ref _distanceInterval, value); }
        }
        public int DataSeriesCount
        {
            get { return _dataSeriesCount; }
            set { Set(() => DataSeriesCount, ref _dataSeriesCount, value); }
        }

        public void LoadDataSeries()
        {
            // Enum.GetValues yields values sorted by their numeric value, so series and names are
            // added in that order.
            foreach (DataSeriesType dataSeriesType in Enum.GetValues(typeof(DataSeriesType)))
            {
                DataSeriesBase dataSeries;
                // If the factory cannot produce any one type, the else branch throws and loading
                // stops, so the constructor fails with it.
                if (DataSeriesBase.TryGetDataSeries(dataSeriesType, out dataSeries))
                {
                    switch (dataSeriesType)
                    {
                        case DataSeriesType.StoppingPoint:
                            _dataSeriesNames.Add("Stopping\nPoint");
                            break;
                        case DataSeriesType.AudioAnnouncement:
                            _dataSeriesNames.Add("Audio\nAnnouncement");
                            // Set only when the AudioAnnouncement type loads; otherwise the
                            // property stays null.
                            AudioAnnouncementDataSeries = new CollectionView(dataSeries.DataPoints);
                            break;
                        case DataSeriesType.Beacon:
                            _dataSeriesNames.Add("Beacon");
                            break;
                        case DataSeriesType.VdvTlp:
                            _dataSeriesNames.Add("VDV\nTLP");
                            break;
                        case DataSeriesType.MfdSegment:
                            // The factory's series is discarded for this type and replaced by two
                            // series: 400 to 800 in red and 800 to 1500 in yellow, which meet at X
                            // 800. The first is added here and the second by the shared Add after
                            // the switch.
                            dataSeries = new MfdSegmentDataSeries();
                            dataSeries.SetPoints(new ObservableCollection<DataSeriesPoint>
                            {
                                new DataSeriesPoint(DataSeriesType.MfdSegment, 400, dataSeries.YAxisPosition, 0,null,DataSeriesPointType.None),
                                new DataSeriesPoint(DataSeriesType.MfdSegment, 800, dataSeries.YAxisPosition, 0,null,DataSeriesPointType.None)
                            });
                            dataSeries.ConnectionColor = "Red";
                            _dataSeriesCollection.Add(dataSeries);

                            dataSeries = new MfdSegmentDataSeries();
                            dataSeries.SetPoints(new ObservableCollection<DataSeriesPoint>
                            {
                                new DataSeriesPoint(DataSeriesType.MfdSegment, 800, dataSeries.YAxisPosition, 0,null,DataSeriesPointType.None),
                                new DataSeriesPoint(DataSeriesType.MfdSegment, 1500, dataSeries.YAxisPosition, 0,null,DataSeriesPointType.None)
                            });
                            dataSeries.ConnectionColor = "Yellow";

                            _dataSeriesNames.Add("MFD\nSegment");
                            break;
                    }

                    _dataSeriesCollection.Add(dataSeries);
                }
                else
                {
                    string dataSeriesName = Enum.GetName(typeof(DataSeriesType), dataSeriesType);
                    throw new Exception(string.Format("---Remark: '{0}Factory' class is not found to create points!", dataSeriesName));
                }
            }
            // Wraps the list once after loading; later changes to the list are not reflected by
            // any change notification from this view.
            DataSeriesCollection = new CollectionView(_dataSeriesCollection);
            // Ten per series, so six loaded series give 60.
            DataSeriesCount = _dataSeriesCollection.Count * 10;
            // The X range 0 to 5000 with interval 500 yields eleven tick positions, both ends
            // included.
            MinDistance = 0;
            MaxDistance = 5000;
            DistanceInterval = 500;
        }
    }
}
