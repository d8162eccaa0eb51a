/*
 * Checks Point's Description for each listed point type, where a zero type gives an empty string,
 * and its tooltip of type, identifier and distance joined by the platform's line ending.
 */
using System;
using Xunit;

namespace C1ChartMVVMSample.Tests
{
    public class PointTests
    {
        [Theory]
        [InlineData(PointType.AudioAnnouncement, "Audio announcemenmt")]
        [InlineData(PointType.Beacon, "Beacon")]
        [InlineData((PointType)0, "")]
        public void DescriptionNamesThePointType(PointType type, string description)
        {
            Assert.Equal(description, new Point(type, 100, "B1").Description);
        }

        [Fact]
        public void ToolTipNamesTheTypeTheIdentifierAndTheDistance()
        {
            var point = new Point(PointType.Beacon, 900, "8");

            Assert.Equal(string.Join(Environment.NewLine, "Type: Beacon", "Identifier: 8", "Total Distance: 900"), point.GetToolTipText());
        }
    }
}
