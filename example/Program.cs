/*
 * Runs the library's four jobs: default settings, a new run with one target and one id, handing
 * two leads and one log over, and reading a user response from a JSON file. Usage:
 * dotnet run --project example -- KEYWORD USER_JSON_FILE
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Obsalin.Example;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- KEYWORD USER_JSON_FILE");
            return 1;
        }

        var cfg = new AppSettings();

        var session = new AppSession("EX", "Example", cfg);
        session.SearchKeyword = args[0];
        session.Targets.Add(new LeadTarget());
        session.ListIds.Add("1");

        session.SetData(new List<Lead> { new(), new() }, new List<Log> { new() });
        session.JmlInsert = session.Results.Count;

        var user = JsonSerializer.Deserialize<IndonetworkCoIdUser>(File.ReadAllText(args[1]));

        Console.WriteLine($"keyword: {session.SearchKeyword}");
        Console.WriteLine($"target limit: {session.TargetLimit}, page: {session.Page}");
        Console.WriteLine($"intervals: list {cfg.IntervalListMin}-{cfg.IntervalListMax}, next page {cfg.IntervalNextPageMin}-{cfg.IntervalNextPageMax}, detail {cfg.IntervalDetailMin}-{cfg.IntervalDetailMax}");
        Console.WriteLine($"targets: {session.Targets.Count}, results: {session.Results.Count}, logs: {session.Logs.Count}, list ids: {session.ListIds.Count}");
        Console.WriteLine($"inserted: {session.JmlInsert}");
        Console.WriteLine($"last update: {session.LastUpdate:o}");
        Console.WriteLine(user?.data != null ? "user data: read" : "user data: none");
        return 0;
    }
}
