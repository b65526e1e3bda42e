namespace VelroVel.DTO.EnumeratoriDTO
{
    /// <summary>
    /// The course (marcia) of a dish: Subito goes to the kitchen at once, the others when the waiter
    /// calls their course.
    /// </summary>
    public enum EnumTipoTurno
    {
        Subito = 0,
        PrimoTurno = 1,
        SecondoTurno = 2,
        TerzoTurno = 3,
        QuartoTurno = 4
    }
}
