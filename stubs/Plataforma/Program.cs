// Stand-in for the school platform's web API (used by the program and its tests).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Plataforma
{
    public static class Program
    {
        static void Main(string[] args)
        {
            int porta;
            string[] pares = args.Skip(1).ToArray();
            if (!int.TryParse(args.FirstOrDefault(), out porta) || pares.Length == 0 || pares.Any(par => par.IndexOf(':') <= 0))
            {
                Console.Error.WriteLine("Uso: Plataforma.exe <porta> <login>:<senha> [<login>:<senha> ...]");
                Environment.Exit(1);
            }
            var contas = new Dictionary<string, string>();
            foreach (string par in pares)
                contas[par.Substring(0, par.IndexOf(':'))] = par.Substring(par.IndexOf(':') + 1);

            string arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plataforma.json");
            var servidor = new PlataformaServer(porta, contas, arquivo);
            servidor.Start();
            Console.WriteLine("Plataforma escutando em " + servidor.BaseAddress);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
