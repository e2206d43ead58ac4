/*
 * Describes one test by its numeric code and name, together with its group's code and name.
 */
using System;

namespace GeradorDAERRSDominio
{
    public class InspecaoTeste
    {
        public Int32 CodTeste { get; set; }
        public Int32 CodGrupo { get; set; }
        public String NomeGrupo { get; set; }
        public String NomeTeste { get; set; }
    }
}
