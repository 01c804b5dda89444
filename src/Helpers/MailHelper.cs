/*
 * Sends an HTML notification email over SMTP with SSL and reports the outcome as an int: 1 on
 * success, -1 if building or sending the message throws.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;

namespace Service.Helpers
{
    public class MailHelper
    {        
        public static int SendEmail(string emailTo, string subject, string message)
        {
			try
			{
				var from = new MailAddress("notify@mail.example", "App_Notify");				
				var to = new MailAddress(emailTo);

				using var mailMsg = new MailMessage(from, to) { Subject = subject };

				// Each line of the message becomes its own paragraph, with a line break between
				// paragraphs. Carriage returns are removed so CRLF text splits the same way as LF
				// text.
				mailMsg.Body = "<html><body>"
					+	"<p>"
					+		string.Join("</p><br><p>", message.Split('\n').Select(x => x.Replace("\r", "")))
					+	"</p>"
					+	"</html></body>";

				mailMsg.IsBodyHtml = true;

				using var smtpClient = new SmtpClient("smtp.yandex.ru", 25)
				{
					Credentials = new NetworkCredential("notify@mail.example", "<SMTP_PASSWORD>"),
					EnableSsl = true
				};

				smtpClient.Send(mailMsg);
			}
			catch
			{ return -1; }

            return 1;
        }
    }
}
