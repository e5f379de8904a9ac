/*
 * Sends one plain-text e-mail through an SMTP server, logging in with the sender address as the
 * user name. The recipient string is split on ';'; the first address becomes the main To entry and
 * the rest are appended. Attachment paths that exist on disk are attached together with their file
 * dates. Exceptions from building or sending the message reach the caller, and the finally block
 * disposes the message and client either way.
 */
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Mail;

namespace Common
{
    public static class SendMail
    {
       
        public static void Send(string strSmtpSvr, int port, string strSendFrom, string strPwd, string strSendTo, string strTitle, string strMessage, string[] strAttPath,bool enableSsl)
        {
            //strSendTo holds one or more e-mail addresses separated by ;
            string[] receivers = strSendTo.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
            // Returns without sending when the split leaves no entries; RemoveEmptyEntries drops
            // only zero-length entries, so whitespace-only ones such as " " remain.
            if (receivers.Count() <= 0)
                return;
            SmtpClient smtpCl = new SmtpClient(strSmtpSvr, port);
            MailMessage mail = null;
            try
            {

            MailAddress from = new MailAddress(strSendFrom, "", System.Text.Encoding.UTF8);//发件人邮箱和名称
            // The address doubles as the display name for the first recipient only; later
            // recipients are added without one.
            MailAddress to = new MailAddress(receivers[0], receivers[0], System.Text.Encoding.UTF8);//收件人邮箱和名称            
            mail = new MailMessage(from, to);//创建消息
            // Index 0 was already used in the MailMessage constructor, so the loop starts at 1.
            for (int i = 1; i < receivers.Count(); i++)
            {
                mail.To.Add(receivers[i]);
            }
           
            if (strAttPath != null )//如果包含附件的话 则加入附件
            {
                foreach (var att in strAttPath)
                {
                    // Paths that do not exist are skipped without error, so a message can go out
                    // with fewer attachments than requested.
                    if (File.Exists(att))
                    {
                        Attachment attach = new Attachment(att);

                        //Get the file information for the document                           
                        System.Net.Mime.ContentDisposition disposition = attach.ContentDisposition;
                        // Copies the file's own creation, write and access times into the
                        // Content-Disposition header.
                        disposition.CreationDate = System.IO.File.GetCreationTime(att);  //添加附件的创建日期
                        disposition.ModificationDate = System.IO.File.GetLastWriteTime(att);  //添加附件的修改日期
                        disposition.ReadDate = System.IO.File.GetLastAccessTime(att);      //添加附件的读取日期
                        mail.Attachments.Add(attach);//添加附件                
                    }
                }
            }

            //创建标题
            mail.Subject = strTitle;//标题
            mail.SubjectEncoding = System.Text.Encoding.UTF8;
            mail.Body = strMessage;
            mail.BodyEncoding = System.Text.Encoding.UTF8;
            smtpCl.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            mail.BodyEncoding = System.Text.Encoding.UTF8;

           
            mail.IsBodyHtml = false;
            smtpCl.EnableSsl = enableSsl;
            smtpCl.UseDefaultCredentials = false;

            //设置邮箱账户
            string userName = strSendFrom;
            string userPwd = strPwd;
            NetworkCredential nc = new NetworkCredential(userName, userPwd);
            smtpCl.Credentials = nc;

            //开始发送邮件
            smtpCl.Send(mail);
            }
            finally
            {
                // mail is still null if the failure came before the MailMessage was created;
                // disposing it also releases the attachment files it opened.
                if (mail != null)
                    mail.Dispose();
                smtpCl.Dispose();
            }
        }
    }
}
