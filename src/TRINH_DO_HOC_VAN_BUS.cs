/*
 * Checks education-level records by code before writing. An insert needs the code to be absent,
 * and an update or delete needs it to be present. A failed check returns false without calling the
 * DAO, and the full listing is returned as the DAO gives it.
 */
using System.Collections.Generic;
using DTO;
using DAO;

namespace BUS
{
    public class TRINH_DO_HOC_VAN_BUS
    {
        public static bool InsertTrinhDoHocVan(TRINH_DO_HOC_VAN_DTO TrinhDoHocVan)
        {
            // Comparing with true acts the same as testing the bool directly, as the other methods
            // here do.
            if (TRINH_DO_HOC_VAN_DAO.CheckTrinhDoHocVanByID(TrinhDoHocVan.MaHocVan) == true)
                return false;
            return TRINH_DO_HOC_VAN_DAO.InsertTrinhDoHocVan(TrinhDoHocVan);
        }
        public static bool UpdateTrinhDoHocVan(TRINH_DO_HOC_VAN_DTO TrinhDoHocVan)
        {
            if (TRINH_DO_HOC_VAN_DAO.CheckTrinhDoHocVanByID(TrinhDoHocVan.MaHocVan))
                return TRINH_DO_HOC_VAN_DAO.UpdateTrinhDoHocVan(TrinhDoHocVan);
            return false;
        }
        public static bool DeleteTrinhDoHocVanByID(int ma)
        {
            if (TRINH_DO_HOC_VAN_DAO.CheckTrinhDoHocVanByID(ma))
                return TRINH_DO_HOC_VAN_DAO.DeleteTrinhDoHocVanByID(ma);
            return false;
        }
        public static List<TRINH_DO_HOC_VAN_DTO> SelectTrinhDoHocVanAll()
        {
            return TRINH_DO_HOC_VAN_DAO.SelectTrinhDoHocVanAll();
        }
    }
}
