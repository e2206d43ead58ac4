/*
 * Stores a vehicle's descriptive fields as plain settable strings, with no parsing or validation.
 */
using System;

namespace GeradorDAERRSDominio
{
    public class Veiculo
    {
        public String EspecieVeiculo { get; set; }
        public String Carrocaria { get; set; }
        public String TipoVeiculo { get; set; }
        public String RegistroDAERRS { get; set; }
        public String NumeroFrota { get; set; }
        public String MarcaModelo { get; set; }
        public String Cor { get; set; }
        /// <summary>
        /// Years are kept as strings, so any text is accepted and no arithmetic is done on them.
        /// </summary>
        public String AnoFabricacao { get; set; }
        public String AnoModeo { get; set; }
        public String Placa { get; set; }
        public String Chassi { get; set; }
        public String Combustivel { get; set; }
        /// <summary>
        /// Power, displacement, weights and capacity are strings too, with no units attached and no
        /// numeric checks here.
        /// </summary>
        public String Potencia { get; set; }
        public String Cilindradas { get; set; }
        public String Tara { get; set; }
        public String CMT { get; set; }
        public String PBT { get; set; }
        public String Lotacao { get; set; }
    }
}
