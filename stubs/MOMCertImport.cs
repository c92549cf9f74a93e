// Stand-in for the agent's MOMCertImport.exe, run by the MOMCertImport.exe script that
// stubs/machine.sh puts in each tool folder. It opens the PFX given with the password given; on
// success it records the certificate as the one the agent uses (AgentCertificate.txt beside
// itself: serial number and subject) and writes an entry to the "Operations Manager" event log
// from source "OpsMgr Connector" (Mono keeps that log in the folder MONO_EVENTLOG_TYPE names).
// A wrong password or an unreadable file writes no entry and exits non-zero with the reason.
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;

class MOMCertImport
{
    const string Source = "OpsMgr Connector";
    const string Log = "Operations Manager";

    static int Main(string[] args)
    {
        if (args.Length != 3 || !args[1].Equals("/Password", StringComparison.OrdinalIgnoreCase))
        {
            Console.Error.WriteLine("Usage: MOMCertImport.exe <certificate.pfx> /Password <password>");
            return 2;
        }
        X509Certificate2 certificate;
        try
        {
            certificate = new X509Certificate2(args[0], args[2]);
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("Cannot open " + args[0] + ": " + ex.Message);
            return 1;
        }
        if (!certificate.HasPrivateKey)
        {
            Console.Error.WriteLine(args[0] + " holds no private key.");
            return 1;
        }
        File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AgentCertificate.txt"), new[] { certificate.SerialNumber, certificate.Subject });
        if (!EventLog.SourceExists(Source))
            EventLog.CreateEventSource(Source, Log);
        string message = "The agent loaded the certificate successfully: subject " + certificate.Subject + ", serial number " + certificate.SerialNumber + ".";
        EventLog.WriteEntry(Source, message, EventLogEntryType.Information);
        Console.WriteLine(message);
        return 0;
    }
}
