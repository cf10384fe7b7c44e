using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace PulserServer
{
    public partial class Server
    {
        #region Users

        public string Encrypt(string plaintext)
        {
            return vault.Encrypt(plaintext);
        }

        public bool ConfirmPassword(string username, string encryptedpassword)
        {
            bool status = false;
            string sql = "SELECT COUNT(*) FROM [Users] WHERE [Username] = @Username AND [EncryptedPassword] = @EncryptedPassword AND [Active] = 1";

            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(sql, con);
                    cmd.Parameters.Add("Username", SqlDbType.VarChar).Value = username;
                    cmd.Parameters.Add("EncryptedPassword", SqlDbType.VarChar).Value = encryptedpassword;
                    status = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
                catch (SqlException)
                {
                }
            }
            return status;
        }

        public Users PullCurrentUserData(string whereclause)
        {
            List<Users> users = PullUserData(whereclause, "");
            return users.Count > 0 ? users[0] : new Users();
        }

        public List<Users> PullUserData(string whereclause, string orderby)
        {
            List<Users> users = new List<Users>();
            string sql = string.Empty;
            sql += "SELECT [Users].[ID],[Username],[EmailAddress],[EncryptedPassword],[UserNeedsToChangePassword],[FirstName],[LastName]";
            sql += ",[CustomerID],[CustomerName],[LocationID],[PhoneNumber],[SecurityClearance],[AllowedToEditUsers],[Users].[Active]";
            sql += ",[LatestPIPVersion],[LatestMIPVersion],[LastLogin],[RequestPasswordChange],[EncryptedRequestPasswordChange],[RequestPasswordChangeDateTime]";
            sql += " FROM [Users] LEFT OUTER JOIN [Customers] ON [Users].[CustomerID] = [Customers].[CustomerNumber] ";
            sql += whereclause;
            sql += orderby;

            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                SqlDataReader rdr = null;
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(sql, con);
                    rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        int i = 0;
                        Users user = new Users();
                        user.UserID = rdr.GetInt32(i++);
                        user.username = rdr.GetString(i++);
                        user.emailaddress = rdr.GetString(i++);
                        user.encryptedpassword = rdr.GetString(i++);
                        user.userneedstochangepassword = rdr.GetBoolean(i++);
                        user.firstname = rdr.GetString(i++);
                        user.lastname = rdr.GetString(i++);
                        user.CustomerID = rdr.GetInt32(i++);
                        user.CustomerName = rdr.IsDBNull(i) ? "" : rdr.GetString(i);
                        i++;
                        user.locationid = rdr.GetInt32(i++);
                        user.phonenumber = rdr.GetString(i++);
                        user.SecurityClearance = (SecurityClearance)rdr.GetInt32(i++);
                        user.AllowedToEditUsers = rdr.GetBoolean(i++);
                        user.active = rdr.GetBoolean(i++);
                        user.LatestPIPVersion = rdr.GetString(i++);
                        user.LatestMIPVersion = rdr.GetString(i++);
                        user.LastLogin = rdr.GetDateTime(i++);
                        user.RequestPasswordChange = rdr.GetBoolean(i++);
                        user.EncryptedRequestPasswordChange = rdr.GetString(i++);
                        if (!rdr.IsDBNull(i))
                            user.RequestPasswordChangeDateTime = rdr.GetDateTime(i);
                        i++;
                        users.Add(user);
                    }
                }
                catch (SqlException)
                {
                }
            }
            return users;
        }

        public List<Customer> PullCustomerList(string whereclause)
        {
            List<Customer> customers = new List<Customer>();
            string sql = "SELECT [CustomerNumber],[CustomerName],[Notes],[Active] FROM [Customers] " + whereclause;

            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                SqlDataReader rdr = null;
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(sql, con);
                    rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        Customer customer = new Customer();
                        customer.CustomerNumber = rdr.GetInt32(0);
                        customer.CustomerName = rdr.GetString(1);
                        customer.CustomerNotes = rdr.IsDBNull(2) ? "" : rdr.GetString(2);
                        customer.Active = rdr.GetBoolean(3);
                        customers.Add(customer);
                    }
                }
                catch (SqlException)
                {
                }
            }
            return customers;
        }

        public bool PushPipVersion(string username, string version)
        {
            return UpdateUser("[LatestPIPVersion] = @Value, [LastLogin] = @Now", username, version);
        }

        public bool PushMipVersion(string username, string version)
        {
            return UpdateUser("[LatestMIPVersion] = @Value, [LastLogin] = @Now", username, version);
        }

        // Marks the request only; the reset mail is not sent from the client.
        public bool PushRequestPasswordChange(string username)
        {
            return UpdateUser("[RequestPasswordChange] = 1, [RequestPasswordChangeDateTime] = @Now", username, "");
        }

        // Only the partial modes: the user's own fields, with or without the password.
        public bool PushUserData(Users user, SQLType mode)
        {
            if (mode != SQLType.UpdatePartialUserWithPassword && mode != SQLType.UpdatePartialUserWithoutPassword)
                return false;
            string sql = "UPDATE [Users] SET [EmailAddress] = @EmailAddress, [FirstName] = @FirstName, [LastName] = @LastName, [PhoneNumber] = @PhoneNumber, [UserNeedsToChangePassword] = @UserNeedsToChangePassword";
            if (mode == SQLType.UpdatePartialUserWithPassword)
                sql += ", [EncryptedPassword] = @EncryptedPassword";
            sql += " WHERE [ID] = @ID";

            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(sql, con);
                    cmd.Parameters.Add("EmailAddress", SqlDbType.VarChar).Value = user.emailaddress ?? "";
                    cmd.Parameters.Add("FirstName", SqlDbType.VarChar).Value = user.firstname ?? "";
                    cmd.Parameters.Add("LastName", SqlDbType.VarChar).Value = user.lastname ?? "";
                    cmd.Parameters.Add("PhoneNumber", SqlDbType.VarChar).Value = user.phonenumber ?? "";
                    cmd.Parameters.Add("UserNeedsToChangePassword", SqlDbType.Bit).Value = user.userneedstochangepassword;
                    if (mode == SQLType.UpdatePartialUserWithPassword)
                        cmd.Parameters.Add("EncryptedPassword", SqlDbType.VarChar).Value = user.encryptedpassword;
                    cmd.Parameters.Add("ID", SqlDbType.Int).Value = user.UserID;
                    return cmd.ExecuteNonQuery() > 0;
                }
                catch (SqlException)
                {
                }
            }
            return false;
        }

        private bool UpdateUser(string setclause, string username, string value)
        {
            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE [Users] SET " + setclause + " WHERE [Username] = @Username", con);
                    cmd.Parameters.Add("Value", SqlDbType.VarChar).Value = value;
                    cmd.Parameters.Add("Now", SqlDbType.DateTime).Value = DateTime.Now;
                    cmd.Parameters.Add("Username", SqlDbType.VarChar).Value = username;
                    return cmd.ExecuteNonQuery() > 0;
                }
                catch (SqlException)
                {
                }
            }
            return false;
        }

        #endregion
    }
}
