/*
 * Supplies a fixed series of four audio announcement points on y-axis row 1. Each point is tagged
 * with a point type that DataSeriesPoint.ImageSource turns into a per-kind image.
 */
using System.Collections.ObjectModel;

namespace C1ChartMVVMSample.Model.DataSeries
{
    public class AudioAnnouncementDataSeries : DataSeriesBase
    {
        #region Properties

        public override DataSeriesType DataSeriesType => DataSeriesType.AudioAnnouncement;
        public override string ChartType => "XYPlot";
        public override int YAxisPosition => 1;

        #endregion

        #region Bindings

        /// <summary>
        /// Only the getter is overridden, so each read builds a new collection of the same four
        /// points; edits made to a returned collection are not kept for the next read.
        /// </summary>
        public override ObservableCollection<DataSeriesPoint> DataPoints
        {
            get
            {
                return new ObservableCollection<DataSeriesPoint>
                {
                    new DataSeriesPoint(DataSeriesType, 800, YAxisPosition, 0, "STAT(16)", DataSeriesPointType.PatternSequenceSpecific),
                    new DataSeriesPoint(DataSeriesType, 2500, YAxisPosition, 0, "BACH(16)", DataSeriesPointType.StoppingPointSpecific),
                    new DataSeriesPoint(DataSeriesType, 4000, YAxisPosition, 0, "AUSS(16)", DataSeriesPointType.StopSpecific),
                    new DataSeriesPoint(DataSeriesType, 4600, YAxisPosition, 0, "SMAT(16)", DataSeriesPointType.PatternSequenceSpecific)
                };
            }
        }

        public override string SymbolSize { get; set; } = "16,16";
        #endregion

    }
}
