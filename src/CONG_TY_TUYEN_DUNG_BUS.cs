using System.Collections.Generic;
using DTO;
using DAO;

namespace BUS
{
    /// <summary>
    /// Lookups return null, not an empty list, when the key has no match, so callers must check for
    /// null.
    /// </summary>
    public class CONG_TY_TUYEN_DUNG_BUS
    {
        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCty()
        {
            return CONG_TY_TUYEN_DUNG_DAO.LayDanhSachCty();
        }
        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCtyByMaCty(int Ma_Cty)
        {
            if (CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaCty(Ma_Cty))
                return CONG_TY_TUYEN_DUNG_DAO.LayDanhSachCtyByMaCty(Ma_Cty);
            return null;
        }
        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCtyByMaAcc(int Ma_Accout)
        {
            if (CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaAcc(Ma_Accout))
                return CONG_TY_TUYEN_DUNG_DAO.LayDanhSachCtyByMaAcc(Ma_Accout);
            return null;
        }
        public static List<CONG_TY_TUYEN_DUNG_DTO> LayDanhSachAccountByMa_NhaTuyenDung(int Ma_NhaTuyenDung)
        {
            if (CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMa_NhaTuyenDung(Ma_NhaTuyenDung))
                return CONG_TY_TUYEN_DUNG_DAO.LayDanhSachCtyByMa_NhaTuyenDung(Ma_NhaTuyenDung);
            return null;
        }

        /// <summary>
        /// The insert goes ahead only when the company code is new and the account and the
        /// recruiter type exist. Failing any one of these returns false without writing.
        /// </summary>
        public static bool InsertAccount(CONG_TY_TUYEN_DUNG_DTO Cty)
        {
            if (CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaCty(Cty.Macongty) || !CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaAcc(Cty.Maaccount) || !CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMa_NhaTuyenDung(Cty.Maloainhatuyendung))
                return false;
            return CONG_TY_TUYEN_DUNG_DAO.InsertAccount(Cty);
        }
        public static bool UpdateCty(CONG_TY_TUYEN_DUNG_DTO Cty)
        {
            // The company code, the account and the recruiter type must all exist; any one missing
            // stops the update.
            if (!CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaCty(Cty.Macongty) || !CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaAcc(Cty.Maaccount) || !CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMa_NhaTuyenDung(Cty.Maloainhatuyendung))
                return false;
            return CONG_TY_TUYEN_DUNG_DAO.UpdateCty(Cty);
        }
       
    }
}
