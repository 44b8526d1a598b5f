/*
 * Keeps the state of one collection run in one object. The constructor gives every field a
 * starting value and empty lists. SetData later swaps in whole lead and log lists and stamps
 * LastUpdate.
 */
using Obsalin.Helper;
using System;
using Obsalin.Prop;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; }

        public bool IsDebug { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        public int Page { get; set; } = 0;
        public int ScrollKe { get; set; } = 0;
        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;

        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }

        /// <summary>
        /// These counters start at zero, and nothing in this class changes them.
        /// </summary>
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;

        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Constructor values override the property initializers, so Page and ScrollKe start at 1,
        /// not 0, and TargetLimit starts at 10.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;
            this.LastProcess = "";
            this.SearchKeyword = "";
            this.Category = "";
            this.TargetLimit = 10;
            this.IsDebug = false;
            this.IsLoadImage = false;
            this.Page = 1;
            this.ScrollKe = 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;

            this.Cfg = cfg;
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<string>();
            this.ListIdsStr = new List<string>();

            this.JmlInsert = 0;
            this.JmlUpdate = 0;
            this.JmlIgnored = 0;

            // LastUpdate is in UTC; this class sets it only here and in SetData, so editing lists or
            // counters in place leaves it unchanged.
            this.LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the given list references rather than copies, so later edits through the caller's
        /// lists show up in this session, and passing null leaves the property null.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            this.LastUpdate = DateTime.UtcNow;
        }
    }

}
