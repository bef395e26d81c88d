/*
 * Holds the state of one collection run. The constructor starts text fields empty, TargetLimit at
 * 10, Page and ScrollKe at 1, and flags and counters cleared, so callers can append and count
 * without null checks. SetData later swaps in the result and log lists and refreshes the UTC
 * timestamp.
 */
using System;
using System.Collections.Generic;

namespace Obsalin;

public class AppSession
{
    public string Code { get; set; }
    public string Name { get; set; }
    public string LastProcess { get; set; }
    public string SearchKeyword { get; set; }
    public string Category { get; set; }
    public int TargetLimit { get; set; }
    public bool IsDebug { get; set; }
    public bool IsLoadImage { get; set; }
    public int Page { get; set; }
    public int ScrollKe { get; set; }
    public bool IsProcessing { get; set; }
    public bool IsStopScroll { get; set; }

    public AppSettings Cfg { get; set; }

    public List<LeadTarget> Targets { get; set; }
    public List<Lead> Results { get; set; }
    public List<Log> Logs { get; set; }
    public List<string> ListIds { get; set; }

    public List<string> ListIdsStr { get; set; }

    public int JmlInsert { get; set; }
    public int JmlUpdate { get; set; }
    public int JmlIgnored { get; set; }

    public DateTime LastUpdate { get; set; }

    public AppSession(string code, string name, AppSettings cfg)
    {
        Code = code;
        Name = name;
        LastProcess = "";
        SearchKeyword = "";
        Category = "";
        TargetLimit = 10;
        IsDebug = false;
        IsLoadImage = false;
        Page = 1;
        ScrollKe = 1;
        IsProcessing = false;
        IsStopScroll = false;

        Cfg = cfg;

        // Every list starts empty rather than null, so a new session can be appended to at once.
        Targets = new();
        Results = new();
        Logs = new();
        ListIds = new();
        ListIdsStr = new();

        JmlInsert = 0;
        JmlUpdate = 0;
        JmlIgnored = 0;

        LastUpdate = DateTime.UtcNow;
    }

    public void SetData(List<Lead> results, List<Log> logs)
    {
        // Stores the caller's list references rather than copies, so later changes through those
        // lists show up here too.
        Results = results;
        Logs = logs;
        LastUpdate = DateTime.UtcNow;
    }
}
