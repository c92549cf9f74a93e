// Stand-in for Windows' command shell (cmd.exe), found on PATH. It reads command lines from
// standard input until "exit" and runs each in its working directory: the program named first is
// looked up there, and the rest of the line is that program's argument string, split by Windows'
// rules (double quotes group, backslashes are kept unless they precede a quote). The program's
// output is passed on to standard output.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

class Cmd
{
    static int Main()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0)
                continue;
            if (line.Equals("exit", StringComparison.OrdinalIgnoreCase))
                break;
            int space = line.IndexOf(' ');
            string program = space < 0 ? line : line.Substring(0, space);
            string arguments = space < 0 ? "" : line.Substring(space + 1);
            if (!File.Exists(program))
            {
                Console.WriteLine(program + " is not recognized as a command.");
                continue;
            }
            // Mono splits an argument string by shell rules, so each argument goes in single quotes.
            string quoted = string.Join(" ", SplitWindows(arguments).Select(a => "'" + a.Replace("'", "'\\''") + "'"));
            Process child = Process.Start(new ProcessStartInfo("./" + program, quoted) { UseShellExecute = false, RedirectStandardOutput = true });
            Console.Write(child.StandardOutput.ReadToEnd());
            child.WaitForExit();
        }
        return 0;
    }

    static List<string> SplitWindows(string line)
    {
        List<string> args = new List<string>();
        StringBuilder current = new StringBuilder();
        bool quoted = false, started = false;
        int backslashes = 0;
        foreach (char ch in line)
        {
            if (ch == '\\')
            {
                backslashes++;
                started = true;
                continue;
            }
            if (ch == '"')
            {
                // 2n backslashes before a quote give n and the quote toggles; 2n+1 give n and a quote.
                current.Append('\\', backslashes / 2);
                if (backslashes % 2 == 1)
                    current.Append('"');
                else
                    quoted = !quoted;
                backslashes = 0;
                started = true;
                continue;
            }
            current.Append('\\', backslashes);
            backslashes = 0;
            if ((ch == ' ' || ch == '\t') && !quoted)
            {
                if (started)
                    args.Add(current.ToString());
                current.Clear();
                started = false;
                continue;
            }
            current.Append(ch);
            started = true;
        }
        current.Append('\\', backslashes);
        if (started)
            args.Add(current.ToString());
        return args;
    }
}
