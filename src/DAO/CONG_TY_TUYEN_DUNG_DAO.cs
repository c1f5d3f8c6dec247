/*
 * Reads and writes CONG_TY_TUYEN_DUNG through DataProvider. Lookups by company code, account and
 * recruiter type each return a list, which is empty when nothing matches. Of the Check methods,
 * only CheckCtyByMaCty reads this table; the other two query ACCOUNT and LOAI_NHA_TUYEN_DUNG.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class CONG_TY_TUYEN_DUNG_DAO
    {
        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCty()
        {
            return DataProvider.ExecuteQuery<CONG_TY_TUYEN_DUNG_DTO>("SELECT * FROM CONG_TY_TUYEN_DUNG");
        }
        public static bool CheckCtyByMaCty(int Ma_Cty)
        {
            return LayDanhSachCtyByMaCty(Ma_Cty).Count > 0;
        }
        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCtyByMaCty(int Ma_Cty)
        {
            return DataProvider.ExecuteQuery<CONG_TY_TUYEN_DUNG_DTO>("SELECT * FROM CONG_TY_TUYEN_DUNG WHERE Macongty = @p0", Ma_Cty);
        }
        public static bool CheckCtyByMaAcc(int Ma_Accout)
        {
            // Looks in ACCOUNT, not in this table: true when an account with this Ma_Account
            // exists, whether or not any company uses it.
            return ACCOUNT_DAO.CheckAccountByMaAccout(Ma_Accout);
        }
        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCtyByMaAcc(int Ma_Accout)
        {
            return DataProvider.ExecuteQuery<CONG_TY_TUYEN_DUNG_DTO>("SELECT * FROM CONG_TY_TUYEN_DUNG WHERE Maaccount = @p0", Ma_Accout);
        }
        public static bool CheckCtyByMa_NhaTuyenDung(int Ma_NhaTuyenDung)
        {
            // True when LOAI_NHA_TUYEN_DUNG has a row with this Ma; no company rows are consulted.
            return DataProvider.Exists("SELECT 1 FROM LOAI_NHA_TUYEN_DUNG WHERE Ma = @p0", Ma_NhaTuyenDung);
        }
        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCtyByMa_NhaTuyenDung(int Ma_NhaTuyenDung)
        {
            return DataProvider.ExecuteQuery<CONG_TY_TUYEN_DUNG_DTO>("SELECT * FROM CONG_TY_TUYEN_DUNG WHERE Maloainhatuyendung = @p0", Ma_NhaTuyenDung);
        }
        public static bool InsertAccount(CONG_TY_TUYEN_DUNG_DTO Cty)
        {
            // Adds a company row; Macongty comes from the caller, and the three values follow the
            // table's column order.
            return DataProvider.ExecuteNonQuery("INSERT INTO CONG_TY_TUYEN_DUNG VALUES (@p0, @p1, @p2)", Cty.Macongty, Cty.Maaccount, Cty.Maloainhatuyendung) > 0;
        }
        public static bool UpdateCty(CONG_TY_TUYEN_DUNG_DTO Cty)
        {
            // Matches on Macongty; false when no company has that code, since then no row changes.
            return DataProvider.ExecuteNonQuery("UPDATE CONG_TY_TUYEN_DUNG SET Maaccount = @p1, Maloainhatuyendung = @p2 WHERE Macongty = @p0", Cty.Macongty, Cty.Maaccount, Cty.Maloainhatuyendung) > 0;
        }
    }
}
