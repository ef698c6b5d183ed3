/*
 * Saves a MailMessage to a file as raw message text by borrowing the framework's non-public
 * MailWriter through reflection, because MailMessage has no public method for this. The file is
 * created or overwritten and may start with an X-Unsent header line. The message's internal Send
 * method then writes into a MailWriter built on the same file stream, and the writer is closed.
 * Each reflective lookup is checked for null, so if a member cannot be found the method quietly
 * stops and leaves whatever was already written.
 */
using System;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Reflection;
using System.Text;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public static class MailsUtility
    {
        public static void Save(this MailMessage message, string filename, bool addUnsentHeader = true)
        {
            // A null, empty or whitespace filename makes the call do nothing and creates no file.
            if (!string.IsNullOrWhiteSpace(filename))
            {
                using (FileStream fileStream = File.Open(filename, FileMode.Create))
                {
                    if (addUnsentHeader)
                    {
                        var binaryWriter = new BinaryWriter(fileStream);
                        // The header is written before the message so it becomes the file's first
                        // line; some mail clients read it as marking the message as an unsent
                        // draft.
                        binaryWriter.Write(Encoding.UTF8.GetBytes("X-Unsent: 1" + Environment.NewLine));
                    }
                    
                    var assembly = typeof(SmtpClient).Assembly;
                    if (assembly != null)
                    {
                        var mailWriterType = assembly.GetType("System.Net.Mail.MailWriter");
                        if (mailWriterType != null)
                        {
                            var mailWriterConstructor = mailWriterType.GetConstructor(
                              BindingFlags.Instance | BindingFlags.NonPublic,
                              null,
                              new[] { typeof(Stream) },
                              null);

                            if (mailWriterConstructor != null)
                            {
                                // The writer wraps the same file stream, so the message follows
                                // the header bytes already written.
                                var mailWriter = mailWriterConstructor.Invoke(new object[] { fileStream });

                                if (mailWriter != null)
                                {
                                    MethodInfo sendMethod = typeof(MailMessage).GetMethod(
                                       "Send",
                                       BindingFlags.Instance | BindingFlags.NonPublic);

                                    if (sendMethod != null)
                                    {
                                        sendMethod.Invoke(
                                           message,
                                           BindingFlags.Instance | BindingFlags.NonPublic,
                                           null,
                                           new[] { mailWriter, true, true },
                                           null);
                                    }

                                    MethodInfo closeMethod = mailWriter.GetType().GetMethod(
                                       "Close",
                                       BindingFlags.Instance | BindingFlags.NonPublic);

                                    // Closing the writer happens inside the using block, while the
                                    // file stream it wraps is still open.
                                    if (closeMethod != null)
                                    {
                                        closeMethod.Invoke(
                                           mailWriter,
                                           BindingFlags.Instance | BindingFlags.NonPublic,
                                           null,
                                           new object[] { },
                                           null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
