/*
 * Three notification kinds, numbered 0, 1 and 2 in declared order.
 */
namespace Mitenia.Edi.Services;

public enum NotificationKind
{
    Information,
    Warning,
    Error
}
