/*
 * Gives the places of the program's data: the Stampers folder beside the program, and the
 * Stampers.xml settings file in it that lists the stamps.
 */
using System;
using System.IO;

namespace ZenneVio.RenmeVex.Utils
{
    public static class Folder
    {
        public static string GetStampersFolder()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Stampers");
        }

        public static string GetStampersConfigFile()
        {
            return Path.Combine(GetStampersFolder(), "Stampers.xml");
        }
    }
}
