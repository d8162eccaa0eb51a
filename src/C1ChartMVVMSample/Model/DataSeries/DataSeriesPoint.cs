/*
 * Models one chart point: an x distance, a y value on the series' axis row with an optional
 * offset, a label and a point type. The offset is added on read and removed on write, so bound
 * charts see the shifted value, and changes raise PropertyChanged through ObservableObject. The
 * series kind and point type also choose an optional image and the tooltip text.
 */
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GalaSoft.MvvmLight;

namespace C1ChartMVVMSample.Model.DataSeries
{
    public enum DataSeriesPointType
    {
        None,
        PatternSequenceSpecific,
        StoppingPointSpecific,
        StopSpecific
    }

    public class DataSeriesPoint : ObservableObject
    {
        /// <summary>
        /// Holds y without the offset; YPosition adds YPositionOffset on every read.
        /// </summary>
        private double _yPosition;

        public DataSeriesPoint(DataSeriesType dataSeriesType, double xPosition, double yPosition, double yPositionOffset = 0, string identifier = null, DataSeriesPointType pointType = DataSeriesPointType.None)
        {
            DataSeriesType = dataSeriesType;
            XPosition = xPosition;
            _yPosition = yPosition;
            YPositionOffset = yPositionOffset;
            Identifier = identifier;
            PointType = pointType;
        }

        public DataSeriesType DataSeriesType { get; private set; }
        public double XPosition { get; private set; } 
        public double YPosition
        {
            get { return _yPosition + YPositionOffset; }
            set
            {
                // Stores the value minus the offset, so a read returns what was set. With an
                // offset of 0.25, setting 4 stores 3.75, and reading gives 4 again.
                Set(() => YPosition, ref _yPosition, value - YPositionOffset);
            }
        }
        public double YPositionOffset { get; private set; }
        public string Identifier { get; private set; }
        public DataSeriesPointType PointType { get; private set; }
        /// <summary>
        /// Only AudioAnnouncement points with one of the three specific point types, and every
        /// MfdSegment point, get an image. All other cases leave the resource null and return no
        /// image. Each read creates a new BitmapImage.
        /// </summary>
        public ImageSource ImageSource
        {
            get
            {
                string imageResource = null;

                switch (DataSeriesType)
                {
                    case DataSeriesType.AudioAnnouncement:
                        switch (PointType)
                        {
                            case DataSeriesPointType.PatternSequenceSpecific:
                                imageResource = "pack://application:,,,/C1ChartMVVMSample;component/Resources/PatternSeqPointSpecificAudio.jpg";
                                break;
                            case DataSeriesPointType.StoppingPointSpecific:
                                imageResource = "pack://application:,,,/C1ChartMVVMSample;component/Resources/StoppointSpecificAudio.jpg";
                                break;
                            case DataSeriesPointType.StopSpecific:
                                imageResource = "pack://application:,,,/C1ChartMVVMSample;component/Resources/StopSpecificAudio.jpg";
                                break;
                        }
                        break;

                    case DataSeriesType.MfdSegment:
                        imageResource = "pack://application:,,,/C1ChartMVVMSample;component/Resources/BlackMark.jpg";
                        break;
                }
              
                return string.IsNullOrEmpty(imageResource) ? null : new BitmapImage(new System.Uri(imageResource, System.UriKind.Absolute));
            }
        }

        public string ImageSize => "16,16";

        /// <summary>
        /// For a StoppingPoint point "SP(1)" at x 400 with type None, this gives three lines:
        /// "Type: StoppingPoint", "Identifier: SP(1)" and "Total Distance: 400". A specific point
        /// type adds a bracketed note to the first line.
        /// </summary>
        public string GetToolTipText()
        {
            StringBuilder tooltip = new StringBuilder();
            tooltip.Append("Type: " + DataSeriesType);
            switch (PointType)
            {
                case DataSeriesPointType.PatternSequenceSpecific:
                    tooltip.Append(" (Pattern sequence specific)");
                    break;
                case DataSeriesPointType.StoppingPointSpecific:
                    tooltip.Append(" (Stopping point specific)");
                    break;
                case DataSeriesPointType.StopSpecific:
                    tooltip.Append(" (Stop specific)");
                    break;
            }
            tooltip.AppendLine();
            tooltip.Append("Identifier: " + Identifier);
            tooltip.AppendLine();
            tooltip.Append("Total Distance: " + XPosition);
            return tooltip.ToString();

        }
    }
}
