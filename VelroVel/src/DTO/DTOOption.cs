namespace VelroVel.DTO
{
    /// <summary>
    /// One option of the settings: its name and its value as stored ("" when the option is not set).
    /// </summary>
    public class DTOOption
    {
        public string OptionName { get; set; }

        public string OptionValue { get; set; }
    }
}
