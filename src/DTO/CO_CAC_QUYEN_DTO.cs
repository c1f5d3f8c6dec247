/*
 * Holds one CO_CAC_QUYEN pair; each property name must equal its column name.
 */
namespace DTO
{
    public class CO_CAC_QUYEN_DTO
    {
        public int Maquyen { get; set; }
        public int Maloaiacc { get; set; }
    }
}
