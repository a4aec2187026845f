// Stands in for UnityEngine.AudioClip (a named blank clip) and AudioSource (logs what it plays and how loud).
using System;
using System.Globalization;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        private AudioClip()
        {
        }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name };
        }
    }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Emit(clip, volumeScale);
        }

        private void Emit(AudioClip clip, float volumeScale)
        {
            Console.Out.WriteLine($"AudioSource plays {clip.name} at volume {volumeScale.ToString(CultureInfo.InvariantCulture)}");
        }
    }
}
