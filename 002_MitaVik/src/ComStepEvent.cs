namespace MitaVik
{
    /// <summary>
    /// Progress that ComServiceWrapper forwards to COM clients (IComServiceWrapperEvents.Step).
    /// </summary>
    public delegate void ComStepEvent(int numStep, int maxStep, string description);
}
