// Stand-in for the native player: it keeps what it was told (file, recording start, state,
// position); no sound is played.
namespace SnapRec.Stubs
{
    using System;

    public class Player : IPlayerOle, IPlayer, CPlayer
    {
        public string File { get; private set; }
        public DateTime RecordingStart { get; private set; }
        public string State { get; private set; }
        public float Position { get; private set; }

        public void SetFilename(string newVal, double dtStartRecording)
        {
            File = newVal;
            RecordingStart = DateTime.FromOADate(dtStartRecording);
        }

        void IPlayer.SetFilename(string newVal, DateTime dtStartRecording)
        {
            SetFilename(newVal, dtStartRecording.ToOADate());
        }

        public void Play() { State = "Playing"; }
        public void Stop() { State = "Stopped"; }
        public void Pause() { State = "Paused"; }
        public void Resume() { State = "Playing"; }

        public void PlayFromIfPossible(float offsetInSeconds, int seekToLiveIfInDeadZone)
        {
            var recorded = (float)(DateTime.Now - RecordingStart).TotalSeconds;
            if (offsetInSeconds <= recorded)
                Position = offsetInSeconds;
            else if (seekToLiveIfInDeadZone != 0)
                Position = recorded;
        }
    }
}
