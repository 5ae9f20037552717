using System;

namespace Mirevik
{
    /// <summary>
    /// Raises the progress of a job as events; Interface.revt hands each one to maj on the UI
    /// thread. who names the job ("left", "right", "collapse", ...), or the failed file after an
    /// "@" for an error.
    /// </summary>
    public class ProgressReporter
    {
        public enum ProgressKind { start, step, err, end }

        public class ProgressEventArgs : EventArgs
        {
            public ProgressKind Kind { get; set; }
            public string title { get; set; }
            public string txt { get; set; }
            public int ProgressValue { get; set; }
        }

        public event EventHandler<ProgressEventArgs> Progress;

        public void start(string who, string text, int value)
        {
            Report(ProgressKind.start, who, text, value);
        }

        public void ReportStep(string who, string text, int value)
        {
            Report(ProgressKind.step, who, text, value);
        }

        public void ReportError(string who, string text, int value)
        {
            Report(ProgressKind.err, who, text, value);
        }

        public void ReportEnd(string who, string text, int value)
        {
            Report(ProgressKind.end, who, text, value);
        }

        private void Report(ProgressKind kind, string who, string text, int value)
        {
            EventHandler<ProgressEventArgs> handler = Progress;
            if (handler != null)
            {
                handler(this, new ProgressEventArgs { Kind = kind, title = who, txt = text, ProgressValue = value });
            }
        }
    }
}
