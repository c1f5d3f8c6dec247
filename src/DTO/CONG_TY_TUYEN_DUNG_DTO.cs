/*
 * Holds one CONG_TY_TUYEN_DUNG row; each property name must equal its column name.
 */
namespace DTO
{
    public class CONG_TY_TUYEN_DUNG_DTO
    {
        public int Macongty { get; set; }
        public int Maaccount { get; set; }
        public int Maloainhatuyendung { get; set; }
    }
}
