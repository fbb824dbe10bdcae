namespace De.ZalriTix.Jalbevik.Core.Sound.Interfaces
{
    public interface IAudioPlayerService
    {
        // Prepares for playback of the track at the given path.
        // Throws an exception on failure.
        void PrepareOrThrow(string path, bool looping, int loopFadeInPosition = 0, int loopFadeOutPosition = 0);

        // Returns the duration in milliseconds on success, zero (0) on failure.
        int Prepare(string path, bool looping, int loopFadeInPosition = 0, int loopFadeOutPosition = 0);

        // Starts/Stop playback.
        void Play();

        /// <summary>
        /// Pauses playback; Play continues it.
        /// </summary>
        void Pause();

        // Cleanup and Dispose. You can reuse the instance afterwards.
        void Cleanup();

        // Duration in milliseconds.
        int Duration();

        // Elapsed in milliseconds.
        int Elapsed();

        /// <summary>
        /// Reports whether playback is running right now.
        /// </summary>
        bool IsPlaying();

        // To be used when Prepare or Cleanup is called before Play.
        // E.g. 
        // ```
        // var playId = audioPlayer.GetNewPlayId();
        // audioPlayer.Prepare(pathWav, false);
        // 
        // // Cleanup could be triggered elsewhere at this point.
        // 
        // if (audioPlayer.IsPlayId(playId))
        // {
        //     audioPlayer.Play(); 
        // }
        // 
        // ```
        int GetNewPlayId();

        /// <summary>
        /// Compares a saved id with the current one; a false result means another Prepare or
        /// Cleanup happened since.
        /// </summary>
        bool IsPlayId(int id);

        // Jumps to the position in milliseconds.
        void SeekTo(int milliseconds);
    }
}
