/*
 * Stores CV_UPLOAD rows that pair a Ma with a Duongdan. It offers insert, update of Duongdan by
 * Ma, delete by Ma and a full listing. CheckCV_UploadByID uses DataProvider.Exists, so it fetches
 * no row contents.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class CV_UPLOAD_DAO
    {
        public static bool CheckCV_UploadByID(int ma)
        {
            return DataProvider.Exists("SELECT 1 FROM CV_UPLOAD WHERE Ma = @p0", ma);
        }
        public static bool InsertCV_Upload(CV_UPLOAD_DTO CV_Upload)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO CV_UPLOAD VALUES (@p0, @p1)", CV_Upload.Ma, CV_Upload.Duongdan) > 0;
        }
        public static bool UpdateCV_Upload(CV_UPLOAD_DTO CV_Upload)
        {
            // Ma only selects the row; false when no row has that Ma.
            return DataProvider.ExecuteNonQuery("UPDATE CV_UPLOAD SET Duongdan = @p1 WHERE Ma = @p0", CV_Upload.Ma, CV_Upload.Duongdan) > 0;
        }
        public static bool DeleteCV_UploadByMa(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM CV_UPLOAD WHERE Ma = @p0", ma) > 0;
        }
        public static List<CV_UPLOAD_DTO> SelectCV_UploadAll()
        {
            return DataProvider.ExecuteQuery<CV_UPLOAD_DTO>("SELECT * FROM CV_UPLOAD");
        }
    }
}
