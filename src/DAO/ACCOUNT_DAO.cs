/*
 * Reads and writes the ACCOUNT table through DataProvider. Each LayDanhSach method runs one SELECT
 * with its argument bound as @p0 and returns every matching row, or an empty list when none match.
 * Each Check method calls the matching LayDanhSach method and reports whether that list is
 * non-empty, loading whole rows only to count them. Insert and Update return true when at least
 * one row changed.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class ACCOUNT_DAO
    {
        public static bool CheckAccountByUsername(string Username)
        {
            return LayDanhSachAccountByUsername(Username).Count > 0;
        }
        public static bool InsertAccount(ACCOUNT_DTO acc)
        {
            // Ma_Account goes in as NULL, and the other three values fill the remaining columns in
            // the table's column order.
            return DataProvider.ExecuteNonQuery("INSERT INTO ACCOUNT VALUES (NULL, @p0, @p1, @p2)", acc.Username, acc.Ma_Loai_Account, acc.Ma_Congty) > 0;
        }
        public static bool UpdateAccount(ACCOUNT_DTO acc)
        {
            // Rows are matched on Username (@p0), so this cannot rename an account; it returns
            // false when no account has that name.
            return DataProvider.ExecuteNonQuery("UPDATE ACCOUNT SET Ma_Loai_Account = @p1, Ma_Congty = @p2 WHERE Username = @p0", acc.Username, acc.Ma_Loai_Account, acc.Ma_Congty) > 0;
        }
        public static List<ACCOUNT_DTO> LayDanhSachAccount()
        {
            return DataProvider.ExecuteQuery<ACCOUNT_DTO>("SELECT * FROM ACCOUNT");
        }
        public static bool CheckAccountByMaAccout(int Ma_Account)
        {
            return LayDanhSachAccountByMaAccout(Ma_Account).Count > 0;
        }
        public static List<ACCOUNT_DTO> LayDanhSachAccountByMaAccout(int Ma_Account)
        {
            // With Ma_Account as the lookup value, the list holds at most the rows that carry that
            // code; callers use Count or index 0.
            return DataProvider.ExecuteQuery<ACCOUNT_DTO>("SELECT * FROM ACCOUNT WHERE Ma_Account = @p0", Ma_Account);
        }
        public static bool CheckAccountByMa_Loai_Accout(int Ma_Loai_Accout)
        {
            return LayDanhSachAccountByMa_Loai_Accout(Ma_Loai_Accout).Count > 0;
        }
        public static List<ACCOUNT_DTO> LayDanhSachAccountByMa_Loai_Accout(int Ma_Loai_Accout)
        {
            return DataProvider.ExecuteQuery<ACCOUNT_DTO>("SELECT * FROM ACCOUNT WHERE Ma_Loai_Account = @p0", Ma_Loai_Accout);
        }
        public static bool CheckhAccountByMa_Congty(int Ma_Congty)
        {
            return LayDanhSachAccountByMa_Congty(Ma_Congty).Count > 0;
        }
        public static List<ACCOUNT_DTO> LayDanhSachAccountByMa_Congty(int Ma_Congty)
        {
            return DataProvider.ExecuteQuery<ACCOUNT_DTO>("SELECT * FROM ACCOUNT WHERE Ma_Congty = @p0", Ma_Congty);
        }
        public static List<ACCOUNT_DTO> LayDanhSachAccountByUsername(string Username)
        {
            return DataProvider.ExecuteQuery<ACCOUNT_DTO>("SELECT * FROM ACCOUNT WHERE Username = @p0", Username);
        }
    }
}
