// Stand-in for Monitor.Core.Utilities.JunctionPoint, the outside NTFS junction class that
// SteamRelocate uses and that can't be had here. Under Mono on Linux a junction is a symbolic
// link to the folder, made with Mono.Unix from Mono's Mono.Posix.dll. Paths arrive in the
// program's Windows form, so each '\' is turned into '/' first.
using System.IO;
using Mono.Unix;

namespace Monitor.Core.Utilities
{
    public static class JunctionPoint
    {
        /// <summary>
        /// Links junctionPoint to targetDir. An existing link there is replaced only when
        /// overwrite is true.
        /// </summary>
        public static void Create(string junctionPoint, string targetDir, bool overwrite)
        {
            junctionPoint = ToUnix(junctionPoint);
            if (Exists(junctionPoint))
            {
                if (!overwrite)
                    throw new IOException("A link already exists at " + junctionPoint + ".");
                Delete(junctionPoint);
            }
            new UnixSymbolicLinkInfo(junctionPoint).CreateSymbolicLinkTo(ToUnix(targetDir));
        }

        /// <summary>
        /// Removes the link, never the folder that it points to. Does nothing where there is no link.
        /// </summary>
        public static void Delete(string junctionPoint)
        {
            if (Exists(junctionPoint))
                new UnixSymbolicLinkInfo(ToUnix(junctionPoint)).Delete();
        }

        public static bool Exists(string path)
        {
            UnixSymbolicLinkInfo link = new UnixSymbolicLinkInfo(ToUnix(path));
            return link.Exists && link.IsSymbolicLink;
        }

        /// <summary>
        /// The target in the form Create was given it, or null where the path is no link.
        /// </summary>
        public static string GetTarget(string junctionPoint)
        {
            if (!Exists(junctionPoint))
                return null;
            return new UnixSymbolicLinkInfo(ToUnix(junctionPoint)).ContentsPath;
        }

        private static string ToUnix(string path)
        {
            return path.Replace('\\', '/');
        }
    }
}
