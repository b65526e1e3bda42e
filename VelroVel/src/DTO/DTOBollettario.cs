namespace VelroVel.DTO
{
    public class DTOBollettario
    {
        public int ID { get; set; }

        public string Bollettario { get; set; }

        public string Descrizione { get; set; }

        public string CodiceContabilita { get; set; }

        /// <summary>Two receipt books are the same when their ID is (a list finds the book read again).</summary>
        public override bool Equals(object obj)
        {
            return obj is DTOBollettario altro && altro.ID == ID;
        }

        public override int GetHashCode()
        {
            return ID;
        }
    }
}
