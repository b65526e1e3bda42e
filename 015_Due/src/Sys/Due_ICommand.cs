namespace Due.Sys
{
    /// <summary>
    /// A command run with one parameter object.
    /// </summary>
    public interface Due_ICommand<T>
    {
        void Execute(T parameters);
    }
}
