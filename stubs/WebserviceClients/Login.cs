// Stand-in for the ERP's sign-in service: one session per run, and the permissions of the
// user written in the server stand-in's data file.
using System;
using WebserviceClients.Services;

namespace Facilities.classes
{
    public static class Login
    {
        public static string SessionId { get; } = Guid.NewGuid().ToString();

        public static bool PodeAcessar(int permissao) => Servidor.Le().Usuario.Permissoes.Contains(permissao);
    }
}
