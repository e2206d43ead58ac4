// Stand-in for the OCCHIO integration web service's client component; the screens that hold one
// call none of its operations, so it has only the connection settings they set.
using System.ComponentModel;
using System.Net;

namespace ZenvaTro.OIC.Servicos.OCCHIO
{
    public class WSIntegracao : Component
    {
        public ICredentials Credentials { get; set; }
        public string Url { get; set; }
        public bool UseDefaultCredentials { get; set; }
    }
}
