/*
 * Holds a chart point with a fixed type, distance and identifier, and turns them into multi-line
 * tooltip text. The constructor sets all three values once, and they cannot change afterwards.
 * Description turns the type into a label, which GetToolTipText puts first.
 */
using GalaSoft.MvvmLight;

namespace C1ChartMVVMSample
{
    public class Point : ObservableObject
    {
        private readonly PointType _type;
        private readonly int _distance;
        private readonly string _identifier;

        public Point(PointType type, int distance, string identifier)
        {
            _type = type;
            _distance = distance;
            _identifier = identifier;
        }

        public PointType Type
        {
            get { return _type; }
        }

        public string Description
        {
            get
            {
                // Any PointType value without a case here, such as one cast from some other
                // integer, falls through to an empty description.
                switch (_type)
                {
                    case PointType.AudioAnnouncement:
                        return "Audio announcemenmt";
                    case PointType.Beacon:
                        return "Beacon";
                }
                return string.Empty;
            }
        }

        public int Distance
        {
            get { return _distance; }
        }

        public string Identifier
        {
            get { return _identifier; }
        }


        public string GetToolTipText()
        {
            // AppendLine goes only between entries, so the result has three lines and no trailing
            // newline.
            var s = new System.Text.StringBuilder();
            s.Append("Type: " + Description);
            s.AppendLine();
            s.Append("Identifier: " + Identifier);
            s.AppendLine();
            s.Append("Total Distance: " + Distance);
            return s.ToString();
        }
    }

    public enum PointType
    {
        AudioAnnouncement = 5,
        Beacon = 10
    }
}
