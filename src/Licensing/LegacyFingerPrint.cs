/*
 * Derives a machine identifier from WMI hardware data: CpuId and BaseId build text from processor
 * and baseboard properties read through Identifier, and ComputeHash MD5-hashes both into
 * dash-grouped hex. Identifier keeps the first readable property value and falls back to an empty
 * string when the WMI query throws, so absent hardware data shortens the hashed text instead of
 * raising an error. Nothing is cached, so every GetIdentifier call queries WMI again.
 */
using System;

namespace Mitenia.Edi.Licensing
{
    internal static class LegacyFingerPrint
    {
        internal static string GetIdentifier()
        {
            return ComputeHash(CpuId(), BaseId());
        }

        /// <summary>
        /// MD5 yields 16 bytes, which give 32 uppercase hex characters; these are split into eight
        /// groups of four joined by seven dashes, 39 characters in all.
        /// </summary>
        internal static string ComputeHash(string cpuId, string baseId)
        {
            // The labels and the newline are part of the hashed text, so changing them changes
            // every identifier.
            var input = "CPU >> " + cpuId + "\nBASE >> " + baseId;
            // ASCII encoding turns each non-ASCII character into '?', so values that differ only
            // in such characters hash alike.
            var hex = Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.ASCII.GetBytes(input)));
            var dashed = new System.Text.StringBuilder(hex.Length + hex.Length / 4);

            for (var index = 0; index < hex.Length; index += 4)
            {
                if (index > 0)
                    dashed.Append('-');

                dashed.Append(hex, index, 4);
            }

            return dashed.ToString();
        }

        private static string Identifier(string wmiClass, string wmiProperty)
        {
            var result = string.Empty;

            try
            {
                using var managementClass = new System.Management.ManagementClass(wmiClass);

                foreach (System.Management.ManagementObject mo in managementClass.GetInstances())
                {
                    if (result != string.Empty)
                        continue;

                    try
                    {
                        result = mo[wmiProperty]?.ToString();
                        break;
                    }
                    catch
                    {
                        // Keep searching until a readable property is found.
                    }
                }
            }
            catch
            {
                // Leave the value empty on unsupported platforms or permission issues.
            }

            return result;
        }

        private static string CpuId()
        {
            var result = Identifier("Win32_Processor", "UniqueId");

            // Falls back to ProcessorId, and then to Name (or Manufacturer) followed by
            // MaxClockSpeed. For example, with only Name "X" and speed 2400 the result is "X2400".
            if (result == string.Empty)
            {
                result = Identifier("Win32_Processor", "ProcessorId");

                if (result == string.Empty)
                {
                    result = Identifier("Win32_Processor", "Name");

                    if (result == string.Empty)
                        result = Identifier("Win32_Processor", "Manufacturer");

                    result += Identifier("Win32_Processor", "MaxClockSpeed");
                }
            }

            return result;
        }

        private static string BaseId()
        {
            // The four values are joined without separators, so their order matters to the hash
            // and any empty value simply drops out.
            return Identifier("Win32_BaseBoard", "Model")
                + Identifier("Win32_BaseBoard", "Manufacturer")
                + Identifier("Win32_BaseBoard", "Name")
                + Identifier("Win32_BaseBoard", "SerialNumber");
        }
    }
}
