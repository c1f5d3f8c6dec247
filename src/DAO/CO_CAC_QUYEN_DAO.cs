/*
 * Keeps the CO_CAC_QUYEN rows, each pairing a Maquyen with a Maloaiacc. Rows can be listed all
 * together or by either column, and one exact pair can be deleted. Each Check method runs the
 * matching list query and reports whether it returned any row.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class CO_CAC_QUYEN_DAO
    {
        public static bool Check_Cap_BacByMa(int Ma)
        {
            return LayDanhSach_Cap_BacByMa(Ma).Count > 0;
        }
        public static bool Insert_Quyen(CO_CAC_QUYEN_DTO Quyen)
        {
            // Values go in as Maquyen then Maloaiacc, following the table's column order.
            return DataProvider.ExecuteNonQuery("INSERT INTO CO_CAC_QUYEN VALUES (@p0, @p1)", Quyen.Maquyen, Quyen.Maloaiacc) > 0;
        }
        public static List<CO_CAC_QUYEN_DTO> DanhSach_Quyen()
        {
            return DataProvider.ExecuteQuery<CO_CAC_QUYEN_DTO>("SELECT * FROM CO_CAC_QUYEN");
        }
        public static List<CO_CAC_QUYEN_DTO> LayDanhSach_Cap_BacByMa(int Ma)
        {
            return DataProvider.ExecuteQuery<CO_CAC_QUYEN_DTO>("SELECT * FROM CO_CAC_QUYEN WHERE Maquyen = @p0", Ma);
        }
        public static bool Check_Cap_BacByMaLoaiAcc(int MaLoaiAcc)
        {
            return LayDanhSach_Cap_BacByMaLoaiAcc(MaLoaiAcc).Count > 0;
        }
        public static List<CO_CAC_QUYEN_DTO> LayDanhSach_Cap_BacByMaLoaiAcc(int MaLoaiAcc)
        {
            return DataProvider.ExecuteQuery<CO_CAC_QUYEN_DTO>("SELECT * FROM CO_CAC_QUYEN WHERE Maloaiacc = @p0", MaLoaiAcc);
        }
        public static bool Delete_Cap_Bac(int Ma, int MaLoaiAcc)
        {
            // Both columns must match, so other pairs that share the same Maquyen or Maloaiacc
            // stay in place; false when the pair was absent.
            return DataProvider.ExecuteNonQuery("DELETE FROM CO_CAC_QUYEN WHERE Maquyen = @p0 AND Maloaiacc = @p1", Ma, MaLoaiAcc) > 0;
        }
    }
}
