/*
 * Checks and upgrades the database at startup, and records which program version last ran on each
 * machine, keyed by network adapter address. DoChanges shows a splash screen and reads the
 * UpdateVersion rows. When any row is below DbupdateVersion 1, it raises all rows to 1 and seeds
 * the agenda item types through AddAgendapuntType. CheckUpdateVersion stores the running assembly
 * version and sends a mail when that version changed. Each step opens its own UnitOfWork and
 * swallows its errors.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Threading;
using System.Reflection;
using System.DirectoryServices.AccountManagement;
using Cytato.Data.Ava.Modules.AVA.Data;
using DevExpress.XtraSplashScreen;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data;

namespace AVA
{
	public class DBUpdate
	{
		private void FirstLogonChanges()
		{

		}
		/// <summary>
		/// Adds one AgendapuntType unless that Code already exists, so repeated runs keep one row
		/// per code. Each new row is committed at once. The four texts fill OmschrijvingN, F, D and
		/// E in order; for example, "MULTI %" passes stemmen, extraKeuzes and percentageExtraKeuzes
		/// as true.
		/// </summary>
		private void AddAgendapuntType(UnitOfWork uow, string code, string omschrijvingN, string omschrijvingF, string omschrijvinfD, string omschrijvingE, bool stemmen, bool extraKeuzes, bool percentageExtraKeuzes, bool aantal)
		{
			if (uow.Query<AgendapuntType>().Any(l => l.Code == code))
			{
				return;
			}
			var type = new AgendapuntType(uow)
			{
				Code = code,
				OmschrijvingN = omschrijvingN,
				OmschrijvingF = omschrijvingF,
				OmschrijvingD = omschrijvinfD,
				OmschrijvingE = omschrijvingE,
				Stemmen = stemmen,
				ExtraKeuzes = extraKeuzes,
				PercentageExtraKeuzes = percentageExtraKeuzes,
				Aantal = aantal
			};
			uow.CommitChanges();
		}

		public void DoChanges()
		{
			SplashScreenManager.ShowForm(typeof(Modules.SYS.FSplash), true, true);
			SplashScreenManager.Default.SendCommand(Modules.SYS.FSplash.SplashScreenCommand.SetProgress, "Bezig met controleren database...");
			System.Threading.Thread.Sleep(3000);
			using (var uow = new UnitOfWork())
			{
				// FirstLogonChanges has an empty body, so these branches change nothing whether
				// the table is empty or a row is below 1.
				if (!uow.Query<UpdateVersion>().Any())
				{
					FirstLogonChanges();
				}
				else if (uow.Query<UpdateVersion>().Any(l => l.DbupdateVersion < 1))
				{
					FirstLogonChanges();
				}
			}
			// Any exception in the upgrade block is swallowed, and the splash screen is still
			// closed.
			try
			{
				using (var uow = new UnitOfWork())
				{

					// With an empty UpdateVersion table this is false, so the update and seeding
					// run only when rows exist.
					if (uow.Query<UpdateVersion>().Any(l => l.DbupdateVersion < 1))
					{
						// Sets every row to 1 and commits before seeding, so later starts skip
						// this block.
						uow.ExecuteNonQuery("UPDATE SYS_UpdateVersion SET DbupdateVersion = 1");
						uow.CommitChanges();
						AddAgendapuntType(uow, "ZONDER", "Agendapunt ZONDER stemmogelijkheid", "Agendapunt ZONDER stemmogelijkheid", "Agendapunt ZONDER stemmogelijkheid", "Agendapunt ZONDER stemmogelijkheid", false, false, false, false);
						AddAgendapuntType(uow, "NORMAAL", "Agendapunt MET normale stemmogelijkheid", "Agendapunt MET normale stemmogelijkheid", "Agendapunt MET normale stemmogelijkheid", "Agendapunt MET normale stemmogelijkheid", true, false, false, false);
						AddAgendapuntType(uow, "MULTI 1", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan 1 wint", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan 1 wint", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan 1 wint", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan 1 wint", true, true, false, false);
						AddAgendapuntType(uow, "MULTI %", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan ALLE vanaf % winnen", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan ALLE vanaf % winnen", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan ALLE vanaf % winnen", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan ALLE vanaf % winnen", true, true, true, false);
						AddAgendapuntType(uow, "MULTI #", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan ALLE vanaf # winnen", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan ALLE vanaf # winnen", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan ALLE vanaf # winnen", "Agendapunt MET stemmogelijkheid en EXTRA keuzes waarvan ALLE vanaf # winnen", true, true, false, true);
					}
				}
			}
			catch
			{
			}
			SplashScreenManager.CloseForm(false);
		}

		public void CheckUpdateVersion()
		{
			using (var uow = new UnitOfWork())
			{

				try
				{
					// Uses the physical address of the first interface reported as up. When no
					// interface is up, the method returns without writing anything.
					string macAddress = NetworkInterface.GetAllNetworkInterfaces().Where(nic => nic.OperationalStatus == OperationalStatus.Up).Select(nic => nic.GetPhysicalAddress().ToString()).FirstOrDefault();
					if (macAddress == null)
					{
						return;
					}
					// Finds this machine's row or creates one. curVersion keeps the stored value
					// so it can be compared after the new version is committed.
					UpdateVersion updateVersion = uow.Query<UpdateVersion>().FirstOrDefault(l => l.MacAddress == macAddress) ?? new UpdateVersion(uow);
					string curVersion = updateVersion.Version;
					if (string.IsNullOrEmpty(updateVersion.MacAddress))
						updateVersion.MacAddress = macAddress;
					var assembly = System.Reflection.Assembly.GetExecutingAssembly();
					string exeVersion = assembly.GetName().Version.ToString();
					updateVersion.Version = exeVersion;
					uow.CommitChanges();
					if (curVersion != exeVersion)
					{

						string localIdentity = string.Empty;
						string accountname = string.Empty;
						string domain = string.Empty;
						// Any failure here leaves accountname and domain as empty strings.
						try
						{
							Thread.GetDomain().SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
							WindowsPrincipal winPrincipal = (WindowsPrincipal)Thread.CurrentPrincipal;
							using (PrincipalContext pc = new PrincipalContext(ContextType.Domain))
							{
								var user = UserPrincipal.FindByIdentity(pc, winPrincipal.Identity.Name);
								if (user != null)
									accountname = user.Name;
								IPGlobalProperties ipProperties = IPGlobalProperties.GetIPGlobalProperties();
								domain = ipProperties.DomainName;
							}
						}
						catch
						{

						}
						// An empty domain does not contain the text, so the mail is still sent.
						if (!domain.Contains("prinovel"))
						{
							// Host en poort komen uit system.net/mailSettings in AVA.exe.config.
							SmtpClient client = new SmtpClient
							{
								Credentials = new NetworkCredential("<SMTP_USERNAME>", "<SMTP_PASSWORD>"),
								EnableSsl = true
							};
							MailAddress from = new MailAddress("sender@vendor.example", null);
							MailAddress from2 = new MailAddress("copy@vendor.example", null);
							MailAddress to = new MailAddress("updates@vendor.example", null);
							MailMessage message = new MailMessage(from, to)
							{
								IsBodyHtml = true,
								Subject = string.Format("{0} - {1} - {2}", localIdentity, accountname, exeVersion)
							};
							message.Bcc.Add(from2);
							client.Timeout = 10000;
							// SendAsync returns at once, so the commit below does not wait for
							// delivery.
							client.SendAsync(message, null);
							updateVersion.Version = exeVersion;
						}
						uow.CommitChanges();
					}
				}
				catch
				{
				}
			}
		}

	}
}
