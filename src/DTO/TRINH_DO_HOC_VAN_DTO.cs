/*
 * Holds one TRINH_DO_HOC_VAN row; each property name must equal its column name.
 */
namespace DTO
{
    public class TRINH_DO_HOC_VAN_DTO
    {
        public int MaHocVan { get; set; }
        public string TenHocVan { get; set; }
    }
}
