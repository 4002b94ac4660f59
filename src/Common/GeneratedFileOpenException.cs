/*
 * Signals that the output files were written but opening the XML failed, keeping the original
 * cause.
 */
namespace Mitenia.Edi.Common;

internal sealed class GeneratedFileOpenException : Exception
{
    public GeneratedFileOpenException(Exception innerException)
        : base("Les fichiers ont été générés, mais le XML ne peut pas être ouvert.", innerException)
    {
    }
}
