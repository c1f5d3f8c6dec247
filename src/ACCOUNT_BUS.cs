/*
 * Wraps the account data calls so that each write and each filtered read is gated by an existence
 * check in the DAO. Inserts go ahead only when no account has that username. Updates go ahead only
 * when one does. Filtered lookups return null instead of running the query when the check fails,
 * so callers must tell null apart from an empty list. The full listing is passed straight through.
 */
using System.Collections.Generic;
using DTO;
using DAO;

namespace BUS
{
    public class ACCOUNT_BUS
    {

        public static bool InsertAccount(ACCOUNT_DTO acc)
        {
            if (ACCOUNT_DAO.CheckAccountByUsername(acc.Username))
                return false;
            return ACCOUNT_DAO.InsertAccount(acc);
        }
        /// <summary>
        /// The existence test uses only the username of the object, whatever its other fields hold.
        /// The whole object is then passed to the DAO update.
        /// </summary>
        public static bool UpdateEmployee(ACCOUNT_DTO acc)
        {
            if (ACCOUNT_DAO.CheckAccountByUsername(acc.Username))
                return ACCOUNT_DAO.UpdateAccount(acc);
            return false;
        }
        public static List<ACCOUNT_DTO> LayDanhSachAllAccount()
        {
            return ACCOUNT_DAO.LayDanhSachAccount();
        }
        public static List<ACCOUNT_DTO> LayDanhSachAccountByMaAccout(int Ma_Account)
        {
            // The check and the fetch are two separate DAO calls with the same code.
            if (ACCOUNT_DAO.CheckAccountByMaAccout(Ma_Account))
                return ACCOUNT_DAO.LayDanhSachAccountByMaAccout(Ma_Account);
            return null;
        }
        public static List<ACCOUNT_DTO> LayDanhSachAccountByMa_Loai_Accout(int Ma_Loai_Accout)
        {
            if (ACCOUNT_DAO.CheckAccountByMa_Loai_Accout(Ma_Loai_Accout))
                return ACCOUNT_DAO.LayDanhSachAccountByMa_Loai_Accout(Ma_Loai_Accout);
            return null;
        }
        public static List<ACCOUNT_DTO> LayDanhSachAccountByMa_Congty(int Ma_Congty)
        {
            if (ACCOUNT_DAO.CheckhAccountByMa_Congty(Ma_Congty))
                return ACCOUNT_DAO.LayDanhSachAccountByMa_Congty(Ma_Congty);
            return null;
        }
        public static List<ACCOUNT_DTO> LayDanhSachAccountByUsername(string Username)
        {
            if (ACCOUNT_DAO.CheckAccountByUsername(Username))
                return ACCOUNT_DAO.LayDanhSachAccountByUsername(Username);
            return null;
        }
    }
}
