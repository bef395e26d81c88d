/*
 * One test for each job of the library: default settings, a new run, handing results and logs
 * over, and reading a user response.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Xunit;

namespace Obsalin.Tests;

/// <summary>
/// Checks four behaviours: default AppSettings values, the state of a fresh AppSession, what
/// SetData does with the lists it is given, and how System.Text.Json fills the data property of
/// IndonetworkCoIdUser. Each test builds its own AppSettings or AppSession, so no state is shared
/// between tests.
/// </summary>
public class JobTests
{
    [Fact]
    public void DefaultSettings()
    {
        var cfg = new AppSettings();

        Assert.Equal("", cfg.Username);
        Assert.Equal("", cfg.Password);
        Assert.False(cfg.IsSaveOnlyHasPhone);
        // Comparing tuples checks min and max in one assert, and a failure shows both values.
        Assert.Equal((1, 5), (cfg.IntervalListMin, cfg.IntervalListMax));
        Assert.Equal((1, 5), (cfg.IntervalNextPageMin, cfg.IntervalNextPageMax));
        Assert.Equal((1, 5), (cfg.IntervalDetailMin, cfg.IntervalDetailMax));
    }

    [Fact]
    public void NewRun()
    {
        var cfg = new AppSettings();
        var session = new AppSession("C1", "Run 1", cfg);

        Assert.Equal("C1", session.Code);
        Assert.Equal("Run 1", session.Name);
        Assert.Same(cfg, session.Cfg);
        Assert.Equal((10, 1, 1), (session.TargetLimit, session.Page, session.ScrollKe));
        Assert.Equal(("", "", ""), (session.LastProcess, session.SearchKeyword, session.Category));
        Assert.False(session.IsDebug || session.IsLoadImage || session.IsProcessing || session.IsStopScroll);
        Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        session.Targets.Add(new LeadTarget());
        session.Results.Add(new Lead());
        session.Logs.Add(new Log());
        // One add to each of the five collections leaves each count at one, so none of them is
        // null and no two share a list.
        session.ListIds.Add("1");
        session.ListIdsStr.Add("1");
        Assert.Equal((1, 1, 1, 1, 1), (session.Targets.Count, session.Results.Count, session.Logs.Count, session.ListIds.Count, session.ListIdsStr.Count));
    }

    [Fact]
    public void SetDataHandsOverTheCallersLists()
    {
        var session = new AppSession("C1", "Run 1", new AppSettings());
        var results = new List<Lead>();
        var logs = new List<Log>();
        // The time is read before SetData, so LastUpdate can only pass the later check if SetData
        // sets it during the call.
        var before = DateTime.UtcNow;

        session.SetData(results, logs);
        // This add happens after SetData, so Assert.Single passes only if the session keeps the
        // caller's list itself rather than a copy.
        results.Add(new Lead());

        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.Single(session.Results);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        Assert.True(session.LastUpdate >= before);
    }

    [Fact]
    public void ReadUserResponse()
    {
        Assert.NotNull(JsonSerializer.Deserialize<IndonetworkCoIdUser>("{\"data\":{\"id\":7}}").data);
        // The JSON has no data key, so the property keeps its null default.
        Assert.Null(JsonSerializer.Deserialize<IndonetworkCoIdUser>("{}").data);
    }
}
