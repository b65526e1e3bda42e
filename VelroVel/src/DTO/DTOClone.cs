using Newtonsoft.Json;

namespace VelroVel.DTO
{
    public static class DTOClone
    {
        /// <summary>
        /// A deep copy of a DTO, through its JSON text.
        /// </summary>
        public static T JSonClone<T>(this T dato)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(dato));
        }
    }
}
