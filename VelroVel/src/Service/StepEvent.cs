namespace VelroVel.Service
{
    /// <summary>
    /// Progress of a long operation of the services: step numStep of maxStep.
    /// </summary>
    public delegate void StepEvent(int numStep, int maxStep, string description);
}
