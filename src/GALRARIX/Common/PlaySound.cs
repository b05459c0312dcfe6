using System;
using System.IO;
using System.Media;

namespace GALRARIX.Common
{
    /// <summary>
    /// Plays a WAV file once or in a loop. A sound must never stop the scoreboard: a missing or
    /// unreadable file, or no sound device, plays nothing. An empty SoundFile is silence.
    /// </summary>
    internal class PlaySound
    {
        private readonly SoundPlayer m_oPlayer = new SoundPlayer();
        private string m_sSoundFile = "";
        private bool m_IsLooping;

        public PlaySound()
        {
        }

        public PlaySound(string SoundFile)
        {
            this.SoundFile = SoundFile;
        }

        public string SoundFile
        {
            get { return m_sSoundFile; }
            set
            {
                value = value ?? "";
                if (value == m_sSoundFile)
                {
                    return;
                }
                bool WasLooping = m_IsLooping;
                StopPlaying();
                m_sSoundFile = value;
                m_oPlayer.SoundLocation = Path.DirectorySeparatorChar == '\\' ? value : value.Replace('\\', Path.DirectorySeparatorChar);
                if (WasLooping)
                {
                    PlayLooping();
                }
            }
        }

        /// <summary>
        /// True from PlayLooping until StopPlaying or PlayOnce.
        /// </summary>
        public bool IsLooping
        {
            get { return m_IsLooping; }
        }

        public void PlayOnce()
        {
            m_IsLooping = false;
            Play(false);
        }

        public void PlayLooping()
        {
            m_IsLooping = true;
            Play(true);
        }

        public void StopPlaying()
        {
            m_IsLooping = false;
            try
            {
                m_oPlayer.Stop();
            }
            catch (Exception)
            {
                // No sound device: there is nothing to stop.
            }
        }

        private void Play(bool Looping)
        {
            // Under Mono, Play and PlayLooping read the file on another thread, where a failure
            // would end the program, and a failed read leaves a thread behind. So a missing file
            // is not played, and the file is loaded here, where a failure can be caught.
            if (!File.Exists(m_oPlayer.SoundLocation))
            {
                return;
            }
            try
            {
                m_oPlayer.Load();
                if (Looping)
                {
                    m_oPlayer.PlayLooping();
                }
                else
                {
                    m_oPlayer.Play();
                }
            }
            catch (Exception)
            {
                // An unreadable file, or no sound device: play nothing.
            }
        }
    }
}
