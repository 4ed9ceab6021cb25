using System.Configuration;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using System.Text;

namespace CommonLibrary
{
    /// <summary>
    /// 发送邮件；SMTP服务器与端口取自程序配置文件的system.net/mailSettings
    /// </summary>
    public static class MailHelper
    {
        public static void SendMail(string appName, string sendAddress, string sendPassword, string sendNickName,
            string receiveAddress, string subject, string summary, string details)
        {
            // The settings are read from the config file itself: under Mono the cached section
            // falls back to its defaults once a WebClient has run.
            SmtpSection smtp = (SmtpSection)ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None)
                .GetSection("system.net/mailSettings/smtp");
            using (MailMessage mail = new MailMessage(new MailAddress(sendAddress, sendNickName), new MailAddress(receiveAddress)))
            using (SmtpClient client = new SmtpClient(smtp.Network.Host, smtp.Network.Port))
            {
                mail.Subject = appName + "：" + subject;
                mail.SubjectEncoding = Encoding.UTF8;
                mail.Body = summary + "\r\n\r\n" + details;
                mail.BodyEncoding = Encoding.UTF8;
                client.Credentials = new NetworkCredential(sendAddress, sendPassword);
                client.Send(mail);
            }
        }
    }
}
