// Stand-in for the agent's HSLockdown.exe. It keeps the allowed and the denied accounts in
// HSLockdown.txt beside itself, one "Allowed <account>" or "Denied <account>" line each.
// -l lists both lists; -A puts an account on the allowed list and -D on the denied list (each
// takes it off the other); -R takes it off both.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

class HSLockdown
{
    static int Main(string[] args)
    {
        string store = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HSLockdown.txt");
        List<string> entries = File.Exists(store) ? File.ReadAllLines(store).Where(e => e.Length > 0).ToList() : new List<string>();
        string option = args.Length > 0 ? args[0].ToUpperInvariant() : "";
        if (option == "-L" && args.Length == 1)
        {
            foreach (string list in new[] { "Allowed", "Denied" })
            {
                Console.WriteLine(list + " accounts:");
                foreach (string entry in entries.Where(e => e.StartsWith(list + " ")))
                    Console.WriteLine("    " + entry.Substring(list.Length + 1));
            }
            return 0;
        }
        if (args.Length != 2 || (option != "-A" && option != "-D" && option != "-R"))
        {
            Console.WriteLine("Usage: HSLockdown.exe -l | -A account | -D account | -R account");
            return 1;
        }
        string account = args[1];
        int removed = entries.RemoveAll(e => e.Substring(e.IndexOf(' ') + 1).Equals(account, StringComparison.OrdinalIgnoreCase));
        if (option == "-A")
            entries.Add("Allowed " + account);
        else if (option == "-D")
            entries.Add("Denied " + account);
        File.WriteAllLines(store, entries);
        if (option == "-R")
            Console.WriteLine(removed > 0 ? "Removed " + account + " from the lists." : account + " was not on either list.");
        else
            Console.WriteLine("Added " + account + " to the " + (option == "-A" ? "allowed" : "denied") + " list.");
        return 0;
    }
}
