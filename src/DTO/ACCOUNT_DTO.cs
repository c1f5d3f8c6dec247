/*
 * Holds one ACCOUNT row; for reads, the property names must equal the table's column names.
 */
namespace DTO
{
    public class ACCOUNT_DTO
    {
        public int Ma_Account { get; set; }
        public string Username { get; set; }
        public int Ma_Loai_Account { get; set; }
        public int Ma_Congty { get; set; }
    }
}
