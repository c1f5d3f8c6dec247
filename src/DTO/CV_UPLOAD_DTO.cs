/*
 * Holds one CV_UPLOAD row; each property name must equal its column name.
 */
namespace DTO
{
    public class CV_UPLOAD_DTO
    {
        public int Ma { get; set; }
        public string Duongdan { get; set; }
    }
}
