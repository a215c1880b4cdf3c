/*
 * Checks that serializing a TrackingMetric through jsonHelper.To writes the "Installation
 * Progress" metric name and seven dimension values, and that a null argument ends in a
 * NullReferenceException.
 */
using System;
using Xunit;
using ZalreBex.App_Code;

namespace ZalreBex.Tests
{
    public class TrackingReportTests
    {
        [Fact]
        public void ReportOfCopiedDimensionsCarriesMetricAndEveryField()
        {
            var original = new Dimensions
            {
                screen = 3,
                guid = "b5c1",
                productVersion = "2.1.0",
                osVersion = "Windows 10",
                installType = "ACS",
                errorMessage = "none",
                timeUTC = "2026-12-14 08:00"
            };

            // The metric wraps a copy rather than the original, so a field the Dimensions copy
            // constructor fails to carry over shows up as a missing pair.
            string json = jsonHelper.To(new TrackingMetric(new Dimensions(original)));

            Assert.Contains("\"metric\":\"Installation Progress\"", json);
            foreach (var field in new[] { "\"screen\":3", "\"guid\":\"b5c1\"", "\"productVersion\":\"2.1.0\"",
                "\"osVersion\":\"Windows 10\"", "\"installType\":\"ACS\"", "\"errorMessage\":\"none\"",
                "\"timeUTC\":\"2026-12-14 08:00\"" })
            {
                Assert.Contains(field, json);
            }
        }

        [Fact]
        public void NullObjectThrows()
        {
            // ThrowsAny also passes on any subclass of NullReferenceException.
            Assert.ThrowsAny<NullReferenceException>(() => jsonHelper.To<TrackingMetric>(null));
        }
    }
}
