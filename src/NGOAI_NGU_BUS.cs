/*
 * Applies the same existence gate to foreign-language records. An insert needs an unused code, and
 * an update or delete needs an existing one. When the check fails, the method returns false before
 * any write.
 */
using System.Collections.Generic;
using DTO;
using DAO;

namespace BUS
{
    public class NGOAI_NGU_BUS
    {
        public static bool InsertNgoaiNgu(NGOAI_NGU_DTO NgoaiNgu)
        {
            // The record's Ma is the only field tested for duplicates.
            if (NGOAI_NGU_DAO.CheckNgoaiNguByID(NgoaiNgu.Ma))
                return false;
            return NGOAI_NGU_DAO.InsertNgoaiNgu(NgoaiNgu);
        }
        public static bool UpdateNgoaiNgu(NGOAI_NGU_DTO NgoaiNgu)
        {
            if (NGOAI_NGU_DAO.CheckNgoaiNguByID(NgoaiNgu.Ma))
                return NGOAI_NGU_DAO.UpdateNgoaiNgu(NgoaiNgu);
            return false;
        }
        public static bool DeleteNgoaiNguByID(int ma)
        {
            if (NGOAI_NGU_DAO.CheckNgoaiNguByID(ma))
                return NGOAI_NGU_DAO.DeleteNgoaiNguByMa(ma);
            return false;
        }
        public static List<NGOAI_NGU_DTO> SelectNgoaiNguAll()
        {
            return NGOAI_NGU_DAO.SelectNgoaiNguAll();
        }
    }
}
