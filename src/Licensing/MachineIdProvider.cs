/*
 * Builds a machine identifier by joining the system UUID, the baseboard serial and the computer
 * name with '|' and hashing the result into a 64-character uppercase hex SHA-256 string.
 */
using System.Security.Cryptography;
using System.Management;
using System.Text;

namespace Mitenia.Edi.Licensing;

internal static class MachineIdProvider
{
    internal static string GetMachineId()
    {
        var fingerprint = string.Join('|', [
                GetWmiValue("Win32_ComputerSystemProduct", "UUID"),
                GetWmiValue("Win32_BaseBoard", "SerialNumber"),
                Environment.MachineName
        ]);
        var hash = SHA256.HashData(Encoding.UTF8.GetBytes(fingerprint));
        return Convert.ToHexString(hash);
    }

    private static string GetWmiValue(string className, string propertyName)
    {
        try
        {
            using var searcher = new ManagementObjectSearcher($"SELECT {propertyName} FROM {className}");
            foreach (ManagementObject item in searcher.Get().Cast<ManagementObject>())
            {
                var value = item[propertyName]?.ToString();
                // Returns the first non-blank value, trimmed; a WMI failure or a missing value
                // gives an empty string, so the fingerprint still forms, for example as "||"
                // followed by the machine name.
                if (!string.IsNullOrWhiteSpace(value)) return value.Trim();
            }
        }
        catch
        {
        }
        return string.Empty;
    }

}
