/*
 * Sends login and registration commands over the socket held by a HandlerConnect, and keeps a
 * local user record in a Hashtable file stored next to the executable. Each command is one text
 * line: a "CMD:" name prefix followed by the Base64 of the UTF-8 text of its space-joined fields,
 * with the client IP appended last. SaveUser and DeleteUser work through LoadDat and SaveDat: they
 * read the whole table, change its "User" entry and write the whole table back.
 */
using BBCore.Json;
using BBCore.Model;
using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using SuperSocket.ClientEngine;
using SuperSocket.ProtoBase;
using BBCore;

namespace BBDown
{
    public class HandlerServiceLogin
    {
        /// <summary>
        /// The send methods write to conn.client.Socket, so the connection must have a client
        /// before LoginBB or RegisterBB is called; a null client ends up in the method's catch
        /// block.
        /// </summary>
        private HandlerConnect conn;
        public HandlerServiceLogin(HandlerConnect _conn)
        {
            this.conn = _conn;
        }

        public void LoginBB(String username, String password)
        {
            try
            {
                String ip = Net.GetClientInternetIP();
                string send = "CMD:LOGIN ";
                string endrequest = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(" ", username, password, ip)));
                string strbase64 = String.Concat(send, endrequest);
                Stream writerObject = new NetworkStream(conn.client.Socket);
                // A NetworkStream built from a Socket does not own it, so disposing the writer
                // here closes only the stream wrapper and leaves the client's socket open for
                // later commands; the line is pure ASCII, so the writer's encoding does not change
                // its bytes.
                using (StreamWriter writer = new StreamWriter(writerObject, Encoding.Default, 8192))
                {
                    writer.WriteLine(strbase64);
                    writer.Flush();
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user instead of thrown, so the caller gets no sign of
                // whether the command was sent.
                System.Windows.Forms.MessageBox.Show("登陆失败" + ex.Message, "提示");
            }
        }

        public void RegisterBB(String username, String password, String email, String qq)
        {
            try
            {
                String ip = Net.GetClientInternetIP();
                string send = "CMD:REGISTER ";
                // Same framing as LoginBB, with five fields in the order username, password,
                // email, qq, IP.
                string endrequest = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(" ", username, password, email, qq, ip)));
                string strbase64 = String.Concat(send, endrequest);
                Stream writerObject = new NetworkStream(conn.client.Socket);
                using (StreamWriter writer = new StreamWriter(writerObject, Encoding.Default, 8192))
                {
                    writer.WriteLine(strbase64);
                    writer.Flush();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("注册失败" + ex.Message, "提示");
            }
        }


        /// <summary>
        /// The filename is appended directly to the application base directory, so it is relative
        /// to the program folder; the method returns false on any exception instead of throwing.
        /// </summary>
        public bool SaveDat(Hashtable htlist, string filename)
        {
            try
            {
                string dbfilename = AppDomain.CurrentDomain.BaseDirectory + filename;
                using (FileStream fs = new FileStream(dbfilename, FileMode.OpenOrCreate))
                {
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    binaryFormatter.Serialize(fs, htlist);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null in three cases: the file is missing, deserialization throws, or the stored
        /// object is not a Hashtable (the "as" cast yields null).
        /// </summary>
        public Hashtable LoadDat(string filename)
        {
            try
            {
                Hashtable ht = new Hashtable();
                string dbfilename = AppDomain.CurrentDomain.BaseDirectory + filename;
                if (!File.Exists(dbfilename))
                {
                    return null;
                }
                using (FileStream fs = new FileStream(dbfilename, FileMode.Open))
                {
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    ht = binaryFormatter.Deserialize(fs) as Hashtable;
                }
                return ht;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// In every branch the result is a table whose "User" entry is localUser; if no table could
        /// be loaded, a new table holding only that entry is written. The cast on the existing
        /// entry throws if it holds another type, and this method does not catch that.
        /// </summary>
        public void SaveUser(LocalUserModel localUser)
        {
            Hashtable ht = this.LoadDat("data.dat");
            if (ht != null)
            {
                LocalUserModel tluser = (LocalUserModel)ht["User"];
                if (tluser != null)
                {
                    tluser = localUser;
                    ht["User"] = tluser;
                    this.SaveDat(ht, "data.dat");
                }
                else
                {
                    ht.Add("User", localUser);
                    this.SaveDat(ht, "data.dat");
                }
            }
            else
            {
                Hashtable tht = new Hashtable();
                tht.Add("User", localUser);
                this.SaveDat(tht, "data.dat");
            }
        }

        /// <summary>
        /// Does nothing if no table loads; otherwise removes "User" when it is present and rewrites
        /// the table in either case.
        /// </summary>
        public void DeleteUser()
        {
            Hashtable ht = this.LoadDat("data.dat");
            if (ht != null)
            {
                LocalUserModel tluser = (LocalUserModel)ht["User"];
                if (tluser != null)
                {
                    ht.Remove("User");
                }
                this.SaveDat(ht, "data.dat");
            }
        }
    }
}
