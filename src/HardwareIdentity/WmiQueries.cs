using System.Collections.Generic;
using System.Management;
using System.Runtime.CompilerServices;

namespace HardwareIdentity
{
    /// <summary>
    /// Each method reads WMI through System.Management. A failed query or property read throws
    /// rather than returning an empty result.
    /// </summary>
    internal static class WmiQueries
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> GetEnabledMacAddresses()
        {
            ManagementClass managementClass = new ManagementClass(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(0));
            ManagementObjectCollection instances = managementClass.GetInstances();
            List<string> list = new List<string>();
            foreach (ManagementObject managementObject in instances)
            {
                // The unboxing cast throws if the property is null, so only instances reporting
                // true are kept.
                if ((bool)managementObject[dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(70)])
                {
                    list.Add(managementObject[dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(92)].ToString());
                }
            }
            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetObjectPropertyText()
        {
            ManagementObject managementObject = new ManagementObject(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(116));
            // Get binds the object to its path before any property is read.
            managementObject.Get();
            return managementObject.GetPropertyValue(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(182)).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> GetClassPropertyValues()
        {
            List<string> list = new List<string>();
            ManagementClass managementClass = new ManagementClass(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(222));
            ManagementObjectCollection instances = managementClass.GetInstances();
            foreach (ManagementObject managementObject in instances)
            {
                // One entry per instance, in enumeration order; a null value makes ToString throw.
                list.Add(managementObject.Properties[dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(256)].Value.ToString());
            }
            return list;
        }
    }
}
