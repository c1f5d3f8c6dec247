/*
 * Gates CV upload writes on whether the DAO finds a record with the given code. An insert needs
 * the code to be absent, while an update or delete needs it to be present. Each returns false
 * without calling the DAO when the test fails, and listing all uploads passes straight through.
 */
using System.Collections.Generic;
using DTO;
using DAO;

namespace BUS
{
    public class CV_UPLOAD_BUS
    {
        public static bool InsertCV_Upload(CV_UPLOAD_DTO CV_Upload)
        {
            if (CV_UPLOAD_DAO.CheckCV_UploadByID(CV_Upload.Ma))
                return false;
            return CV_UPLOAD_DAO.InsertCV_Upload(CV_Upload);
        }
        public static bool UpdateCV_Upload(CV_UPLOAD_DTO CV_Upload)
        {
            if (CV_UPLOAD_DAO.CheckCV_UploadByID(CV_Upload.Ma))
                return CV_UPLOAD_DAO.UpdateCV_Upload(CV_Upload);
            return false;
        }
        public static bool DeleteCV_UploadByID(int ma)
        {
            if (CV_UPLOAD_DAO.CheckCV_UploadByID(ma))
                return CV_UPLOAD_DAO.DeleteCV_UploadByMa(ma);
            return false;
        }
        public static List<CV_UPLOAD_DTO> SelectCV_UploadAll()
        {
            return CV_UPLOAD_DAO.SelectCV_UploadAll();
        }
        
    }
}
