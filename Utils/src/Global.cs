/*
 * Holds a relative folder path constant shared across the program.
 */
namespace Utils
{
    public static class Global
    {
        public const string PATH_DBFROMSCRATCH_LKP = @"Shared\CreateFromScratch\Lkp";
    }
}
