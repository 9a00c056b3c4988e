/*
 * Plays the short sound effects of the tools and buttons. Each id (SFX003, SFX009, ...) names the
 * file <id>.wav in the Sounds folder beside the program. A new effect stops the one before it,
 * and an effect plays once.
 */
using System;
using System.IO;
using ZenneVio.RenmeVex.Stubs;

namespace ZenneVio.RenmeVex.Utils
{
    public static class SfxSound
    {
        private static WinmmSound _device = new WinmmSound();

        public static void Play(string id)
        {
            _device.Close();
            _device.Open(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sounds"), id + ".wav"));
            _device.Play(false);
        }
    }
}
