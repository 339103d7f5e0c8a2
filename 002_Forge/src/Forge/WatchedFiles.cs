/*
 * Polls a set of files for newer last-write times and calls each file's registered callback when
 * one changes. Add records the current time as the baseline. CheckForChanges must be called
 * repeatedly, and it remembers which file changed last and when.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Forge
{
    public class WatchedFiles
    {
        public String LastChangedFileName
        {
            get
            {
                return lastChangedFileName;
            }
        }

        public DateTime LastChangedTime
        {
            get
            {
                return lastChangedTime;
            }
        }

        public void Clear()
        {
            files.Clear();
        }

        public void Add(String fileName, OnWatchedFileChanged callback)
        {
            // Null, empty and already watched names are ignored, so the first callback registered
            // for a file is kept.
            if ((fileName != null) && (fileName != "") && (!files.ContainsKey(fileName)))
            {
                files[fileName] = new Info(File.GetLastWriteTime(fileName), callback);
            }
        }

        public void CheckForChanges()
        {
            // Changed names are collected first and handled afterwards, so callbacks can modify
            // the dictionary without breaking this enumeration.
            List<String> changedFilesList = new List<String>();

            foreach (KeyValuePair<String, Info> pair in files)
            {
                DateTime savedWriteTime = pair.Value.lastWriteTime;
                DateTime writeTime = File.GetLastWriteTime(pair.Key);
                if (savedWriteTime < writeTime)
                {
                    changedFilesList.Add(pair.Key);
                }
            }

            foreach(String fileName in changedFilesList)
            {
                Info info;
                // A callback earlier in this pass may have cleared the watched set, so the file is
                // skipped.
                if (!files.TryGetValue(fileName, out info))
                {
                    continue;
                }
                // Info is a class, so this updates the stored entry. It is set before the callback
                // runs, so a throwing callback does not cause the same change to be reported
                // again.
                info.lastWriteTime = File.GetLastWriteTime(fileName);
                info.onWatchedFileChanged(fileName);
                lastChangedFileName = fileName;
                lastChangedTime = DateTime.Now;
            }
        }

        private class Info
        {
            public DateTime lastWriteTime;
            public OnWatchedFileChanged onWatchedFileChanged;

            public Info(DateTime lastWriteTime,OnWatchedFileChanged onWatchedFileChanged)
            {
                this.lastWriteTime = lastWriteTime;
                this.onWatchedFileChanged = onWatchedFileChanged;
            }
        }

        String lastChangedFileName;

        Dictionary<string,Info> files = new Dictionary<string,Info>();

        DateTime lastChangedTime = default(DateTime);
    }
}
