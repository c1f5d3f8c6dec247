/*
 * Holds one NGOAI_NGU row; each property name must equal its column name.
 */
namespace DTO
{
    public class NGOAI_NGU_DTO
    {
        public int Ma { get; set; }
        public string Ten { get; set; }
    }
}
