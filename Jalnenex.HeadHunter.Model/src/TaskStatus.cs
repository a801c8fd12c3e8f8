/*
 * Byte codes for a task's completion: 0 for unfinished and 1 for finished.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class TaskStatus
    {
        public const byte Unfinished = 0;

        public const byte Finished = 1;
    }
}
