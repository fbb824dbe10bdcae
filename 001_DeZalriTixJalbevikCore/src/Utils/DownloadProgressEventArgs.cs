using System;

namespace De.ZalriTix.Jalbevik.Core.Utils
{
    /// <summary>
    /// Carries one of three shapes, picked by constructor: download progress, state only, or
    /// extraction progress.
    /// </summary>
    public class DownloadProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Each access creates a new instance, so two reads never return the same object.
        /// </summary>
        public static DownloadProgressEventArgs WaitingForInternet => new DownloadProgressEventArgs(DownloadProgressState.WatingForInternet);

        public static DownloadProgressEventArgs Failed => new DownloadProgressEventArgs(DownloadProgressState.Failed);

        public static DownloadProgressEventArgs Completed => new DownloadProgressEventArgs(DownloadProgressState.Completed);

        public float CurrentSpeed { get; }
        public long OverallProgress { get; }
        public long OverallTotal { get; }
        public long TimeRemaining { get; }
        public DownloadProgressState State { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:De.ZalriTix.Jalbevik.Core.Utils.DownloadProgressEventArgs"/> class.
        /// Use this to create DownloadProgressChanged eventargs while file download is in progress
        /// </summary>
        /// <param name="currentSpeed">Current speed.</param>
        /// <param name="overallProgress">Overall progress.</param>
        /// <param name="overallTotal">Overall total.</param>
        /// <param name="timeRemaining">Time remaining.</param>
        public DownloadProgressEventArgs(float currentSpeed, long overallProgress, long overallTotal, long timeRemaining)
        {
            CurrentSpeed = currentSpeed;
            OverallProgress = overallProgress;
            OverallTotal = overallTotal;
            TimeRemaining = timeRemaining;
            // This constructor always reports Running, whatever the figures are.
            State = DownloadProgressState.Running;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:De.ZalriTix.Jalbevik.Core.Utils.DownloadProgressEventArgs"/> class.
        /// use this to create DownloadProgressChanged eventargs, that hold not more than just a state of current progress.
        /// Other properties will be -1.
        /// </summary>
        /// <param name="state">State.</param>
        public DownloadProgressEventArgs(DownloadProgressState state)
        {
            // -1 marks a figure as unknown, so consumers must check for it before computing
            // percentages or times.
            CurrentSpeed = -1.0f;
            OverallProgress = -1;
            OverallTotal = -1;
            TimeRemaining = -1;
            State = state;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:De.ZalriTix.Jalbevik.Core.Utils.DownloadProgressEventArgs"/> class.
        /// Use this constructor to show extracting progress in host.
        /// </summary>
        /// <param name="coundOfFiles">Count of files that are in zip archive.</param>
        /// <param name="currentFileNumber">Current file number that is extracting at the moment.</param>
        public DownloadProgressEventArgs(long coundOfFiles, long currentFileNumber)
        {
            // During extraction the progress fields count files rather than bytes, so 3 of 10
            // files gives OverallProgress 3 and OverallTotal 10.
            CurrentSpeed = -1.0f;
            OverallProgress = currentFileNumber;
            OverallTotal = coundOfFiles;
            TimeRemaining = -1;
            State = DownloadProgressState.Extracting;
        }

        /// <summary>
        /// Download progress state.
        /// </summary>
        public enum DownloadProgressState
        {
            /// <summary>
            /// No constructor sets Unknown; it is the enum's default value.
            /// </summary>
            Unknown,
            WatingForInternet,
            Running,
            Failed,
            Completed,
            Extracting,
        }
    }
}
