/*
 * Checks DataSeriesPoint from the program's model: its three-line tooltip for each point type, and
 * a y position that reads as the stored value plus the point's offset and raises one change
 * notification when set.
 */
using System;
using System.Collections.Generic;
using C1ChartMVVMSample.Model.DataSeries;
using Xunit;

namespace C1ChartMVVMSample.Tests
{
    public class DataSeriesPointTests
    {
        [Theory]
        [InlineData(DataSeriesPointType.None, "Type: AudioAnnouncement")]
        [InlineData(DataSeriesPointType.PatternSequenceSpecific, "Type: AudioAnnouncement (Pattern sequence specific)")]
        [InlineData(DataSeriesPointType.StoppingPointSpecific, "Type: AudioAnnouncement (Stopping point specific)")]
        [InlineData(DataSeriesPointType.StopSpecific, "Type: AudioAnnouncement (Stop specific)")]
        public void ToolTipNamesTheSeriesThePointTypeTheIdentifierAndTheDistance(DataSeriesPointType pointType, string firstLine)
        {
            // Only the point type changes between cases: the first line gains a bracketed kind
            // unless the type is None, and the identifier and distance lines stay the same.
            var point = new DataSeriesPoint(DataSeriesType.AudioAnnouncement, 2500, 1, 0, "BACH(16)", pointType);

            Assert.Equal(string.Join(Environment.NewLine, firstLine, "Identifier: BACH(16)", "Total Distance: 2500"), point.GetToolTipText());
        }

        [Fact]
        public void YPositionIsTheStoredValuePlusTheOffsetAndItsChangeIsNotified()
        {
            var point = new DataSeriesPoint(DataSeriesType.VdvTlp, 300, 3, 0.25d);
            var changed = new List<string>();
            point.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // The stored 3 plus the offset 0.25 gives 3.25.
            Assert.Equal(3.25d, point.YPosition);

            // A dragged row sets each point to the position under the mouse plus the point's offset.
            point.YPosition = 1.5d + point.YPositionOffset;

            // Setting 1.5 plus the offset reads back as 1.75.
            Assert.Equal(1.75d, point.YPosition);
            // Exactly one notification, for YPosition, is raised for the assignment.
            Assert.Equal(new[] { "YPosition" }, changed);
        }
    }
}
