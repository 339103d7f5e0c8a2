using System;

namespace Forge
{
    /** Delegate invoked when a watcher detects a change to a watched file.
    */
    public delegate void OnWatchedFileChanged(string fileName);
}
