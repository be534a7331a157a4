/*
 * Attribute that tags a member with a version string, such as "1.22".
 */
namespace GstVideo
{
    using System;

    public class VersionAttribute : Attribute
    {
        public string Version { get; }

        public VersionAttribute(string version)
        {
            this.Version = version;
        }
    }
}
