/*
 * Tests of AppSession's two jobs: the starting state of a run, and SetData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Xunit;

namespace Obsalin
{
    #region App.Session.Tests

    /// <summary>
    /// Checks AppSession in two tests: one builds a session and compares its starting fields
    /// against fixed values, grouped into tuples so one assertion covers several; the other passes
    /// SetData two lists and then nulls, checking that the same instances are kept and LastUpdate
    /// is restamped.
    /// </summary>
    public class AppSessionTests
    {
        [Fact]
        public void NewSessionHoldsStartingValues()
        {
            // Read before construction so LastUpdate can be bounded between this and a later
            // reading, which requires the session to stamp in UTC.
            var before = DateTime.UtcNow;
            var cfg = new AppSettings();
            var s = new AppSession("c1", "Run", cfg);
            Assert.Equal(("c1", "Run", "", "", ""), (s.Code, s.Name, s.LastProcess, s.SearchKeyword, s.Category));
            Assert.Same(cfg, s.Cfg);
            Assert.Equal((10, 1, 1, 0, 0, 0), (s.TargetLimit, s.Page, s.ScrollKe, s.JmlInsert, s.JmlUpdate, s.JmlIgnored));
            Assert.False(s.IsDebug || s.IsLoadImage || s.IsProcessing || s.IsStopScroll);
            Assert.All(new IEnumerable[] { s.Targets, s.Results, s.Logs, s.ListIds, s.ListIdsStr }, Assert.Empty);
            Assert.InRange(s.LastUpdate, before, DateTime.UtcNow);
        }

        [Fact]
        public void SetDataStoresListsByReference()
        {
            var s = new AppSession("c1", "Run", new AppSettings());
            List<Lead> results = new();
            List<Log> logs = new();
            // A stale stamp, so the range check below shows SetData itself moved it.
            s.LastUpdate = DateTime.MinValue;
            var before = DateTime.UtcNow;
            s.SetData(results, logs);
            Assert.Same(results, s.Results);
            Assert.Same(logs, s.Logs);
            Assert.InRange(s.LastUpdate, before, DateTime.UtcNow);
            // Nulls are stored as given, not swapped for empty lists.
            s.SetData(null, null);
            Assert.Null(s.Results);
            Assert.Null(s.Logs);
        }
    }

    #endregion
}
