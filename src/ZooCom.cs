using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;

namespace NorvoBex
{
    /// <summary>
    /// Shared helpers for the company server: the stored password cipher and the end of an order.
    /// </summary>
    class ZooCom
    {
        // AES-256-CBC key and IV of the passwords kept in Member.Password (Base64 text).
        private static readonly byte[] KEY = Encoding.ASCII.GetBytes("NorvoBex.ZooCom.Key.2024.AES.256");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("NorvoBex.ZooC.IV");

        public string DecryptString(string cipherText)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(KEY, IV))
            {
                byte[] data = Convert.FromBase64String(cipherText);
                byte[] plain = decryptor.TransformFinalBlock(data, 0, data.Length);

                return Encoding.UTF8.GetString(plain);
            }
        }

        /// <summary>
        /// Marks the order finished ('E') with the end time and an optional memo, inside the
        /// caller's transaction.
        /// </summary>
        public void EndProcess(SqlConnection dbCon, SqlTransaction dbTrans, string orderID, string memo)
        {
            SqlCommand dbCom = new SqlCommand();
            dbCom.Connection = dbCon;
            dbCom.Transaction = dbTrans;
            dbCom.CommandText = "UPDATE OrderMain SET StatusFlag = 'E', EndDate = GETDATE(), Memo = @Memo WHERE OrderID = @OrderID";
            dbCom.Parameters.Add(new SqlParameter("@Memo", SqlDbType.NVarChar, 400)).Value = (object)memo ?? DBNull.Value;
            dbCom.Parameters.Add(new SqlParameter("@OrderID", SqlDbType.Int, 4)).Value = Convert.ToInt32(orderID);

            dbCom.ExecuteNonQuery();
            dbCom.Dispose();
        }
    }
}
