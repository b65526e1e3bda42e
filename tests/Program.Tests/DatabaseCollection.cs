using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Database tests set the process-wide DUE_DATA, so they run one after another in this collection.
    /// </summary>
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }
}
