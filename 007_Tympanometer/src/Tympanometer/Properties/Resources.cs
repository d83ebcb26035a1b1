/*
 * Strongly typed access to the project's resources (the "Tympanometer.Resource" set that holds the
 * icon and the instruction pictures).
 */
using System.Resources;

namespace Tympanometer.Properties
{
    internal static class Resources
    {
        private static ResourceManager s_resource_manager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (s_resource_manager == null)
                {
                    s_resource_manager = new ResourceManager("Tympanometer.Resource", typeof(Resources).Assembly);
                }
                return s_resource_manager;
            }
        }
    }
}
