/*
 * Guards the permission data calls with checks on either the permission code or the account-type
 * code. Writes and filtered reads reach the DAO only when the matching check agrees. Filtered
 * reads return null otherwise.
 */
using System.Collections.Generic;
using DTO;
using DAO;

namespace BUS
{
    public class CO_CAC_QUYEN_BUS
    {
        public static bool Insert_Quyen(CO_CAC_QUYEN_DTO Quyen)
        {
            // The insert is refused when the DAO already reports the permission code, using the
            // same check as the lookup by code.
            if (CO_CAC_QUYEN_DAO.Check_Cap_BacByMa(Quyen.Maquyen))
                return false;
            return CO_CAC_QUYEN_DAO.Insert_Quyen(Quyen);
        }
        public static List<CO_CAC_QUYEN_DTO> DanhSach_Quyen()
        {
            return CO_CAC_QUYEN_DAO.DanhSach_Quyen();
        }

        public static List<CO_CAC_QUYEN_DTO> LayDanhSach_Cap_BacByMa(int Ma)
        {
            if (CO_CAC_QUYEN_DAO.Check_Cap_BacByMa(Ma))
                return CO_CAC_QUYEN_DAO.LayDanhSach_Cap_BacByMa(Ma);
            return null;
        }

        public static List<CO_CAC_QUYEN_DTO> LayDanhSach_Cap_BacByMaLoaiAcc(int MaLoaiAcc)
        {
            if (CO_CAC_QUYEN_DAO.Check_Cap_BacByMaLoaiAcc(MaLoaiAcc))
                return CO_CAC_QUYEN_DAO.LayDanhSach_Cap_BacByMaLoaiAcc(MaLoaiAcc);
            return null;
        }
        public static bool Delete_Cap_Bac(int Ma, int MaLoaiAcc)
        {
            // Only Ma is tested before the delete. MaLoaiAcc goes to the DAO exactly as given.
            if (CO_CAC_QUYEN_DAO.Check_Cap_BacByMa(Ma))
                return CO_CAC_QUYEN_DAO.Delete_Cap_Bac(Ma, MaLoaiAcc);
            return false;
        }
    }
}
