/*
 * Plain property classes give a nested shape for a JSON document: a root with a version and a
 * timestamp holds operators, and each operator holds two arrays of log entries that share the
 * State and Temporal_Interval types. No attributes rename any property, so each property name is
 * itself the key that a name-based serializer such as Newtonsoft.Json matches. Timestamps and
 * hashes stay as strings and are left for callers to parse.
 */
using Newtonsoft.Json;
namespace sct_handling
{
    public class Rootobject
    {
        public string version { get; set; }
        public string log_list_timestamp { get; set; }
        public Operator[] operators { get; set; }
    }

    public class Operator
    {
        public string name { get; set; }
        public string[] email { get; set; }
        public Log[] logs { get; set; }
        /// <summary>
        /// Kept apart from logs; TiledLog repeats the Log fields and adds submission and monitoring
        /// URLs.
        /// </summary>
        public TiledLog[] tiled_logs { get; set; }
    }

    public class Log
    {
        public string description { get; set; }
        public string log_id { get; set; }
        public string key { get; set; }
        public string url { get; set; }
        public int mmd { get; set; }
        public State state { get; set; }
        public Temporal_Interval temporal_interval { get; set; }
    }

    public class TiledLog
    {
        public string description { get; set; }
        public string submission_url { get; set; }
        public string monitoring_url { get; set; }
        public string log_id { get; set; }
        public string key { get; set; }
        public string url { get; set; }
        public int mmd { get; set; }
        public State state { get; set; }
        public Temporal_Interval temporal_interval { get; set; }
    }

    /// <summary>
    /// Any state member missing from the JSON stays null, so readers must null-check each one.
    /// </summary>
    public class State
    {
        public Usable usable { get; set; }
        public Retired retired { get; set; }
        public Readonly readonlyx { get; set; }
        public Qualified qualified { get; set; }
    }

    public class Usable
    {
        public string timestamp { get; set; }
    }

    public class Qualified
    {
        public string timestamp { get; set; }
    }

    public class Retired
    {
        public string timestamp { get; set; }
    }

    public class Readonly
    {
        public string timestamp { get; set; }
        public Final_Tree_Head final_tree_head { get; set; }
    }

    public class Final_Tree_Head
    {
        public string sha256_root_hash { get; set; }
        public int tree_size { get; set; }
    }

    public class Temporal_Interval
    {
        /// <summary>
        /// Both bounds are raw strings, and nothing here checks that the start comes before the
        /// end.
        /// </summary>
        public string start_inclusive { get; set; }
        public string end_exclusive { get; set; }
    }
}
