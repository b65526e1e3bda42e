using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Database tests set the process-wide DUE_DATA (the cash machine tests CASHMACHINES_SIM_MS), so they run
    /// one after another in this collection and beside no other test: under Mono, changing the environment
    /// while another thread reads it (a process started) can lose variables such as DISPLAY, or crash.
    /// </summary>
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }
}
