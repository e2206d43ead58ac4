/*
 * Holds one declaration's data as a mutable record covering a driver, a vehicle, an inspection and
 * the issuing company. Each value sits in a private field behind a get/set property, with no
 * checks or conversions.
 */
namespace GeradorDeclaracaoGNVDominio
{
    public class Declaracao
    {
        /// <summary>
        /// Stays 0 until a caller sets it, since no constructor assigns it.
        /// </summary>
        private int _codigo;
        /// <summary>
        /// All string fields start as null, so reading an unset property returns null rather than
        /// an empty string.
        /// </summary>
        private string _nomeCondutor, _cpfCondutor, _placa, _chassi, _marcaModelo, _numeroInspecao, _motivo;
        private string _usuario, _diaInspecao, _mesInspecao, _anoInspecao, _empresa, _cnpjEmpresa, _emailEmpresa, _cidadeEmpresa;

        public int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public string NomeCondutor
        {
            get { return _nomeCondutor; }
            set { _nomeCondutor = value; }
        }
        /// <summary>
        /// Stored exactly as given, with no format or check-digit validation.
        /// </summary>
        public string CPFCondutor
        {
            get { return _cpfCondutor; }
            set { _cpfCondutor = value; }
        }
        public string Placa
        {
            get { return _placa; }
            set { _placa = value; }
        }
        public string Chassi
        {
            get { return _chassi; }
            set{ _chassi = value; }
        }
        public string MarcaModelo
        {
            get { return _marcaModelo; }
            set { _marcaModelo = value; }
        }
        public string NumeroInspecao
        {
            get { return _numeroInspecao; }
            set { _numeroInspecao = value; }
        }
        public string Motivo
        {
            get { return _motivo; }
            set { _motivo = value; }
        }
        public string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }
        /// <summary>
        /// The inspection date is held as three independent strings that are never parsed or
        /// compared, so a day "31" with month "02" is kept as is.
        /// </summary>
        public string DiaInspecao
        {
            get { return _diaInspecao; }
            set { _diaInspecao = value; }
        }
        public string MesInspecao
        {
            get { return _mesInspecao; }
            set { _mesInspecao = value; }
        }
        public string AnoInspecao
        {
            get { return _anoInspecao; }
            set { _anoInspecao = value; }
        }
        public string Empresa
        {
            get { return _empresa; }
            set { _empresa = value; }
        }
        /// <summary>
        /// Kept as given, like the driver's CPF, with no format check.
        /// </summary>
        public string CNPJEmpresa
        {
            get { return _cnpjEmpresa; }
            set { _cnpjEmpresa = value; }
        }
        /// <summary>
        /// Not validated as an email address.
        /// </summary>
        public string EmailEmpresa
        {
            get { return _emailEmpresa; }
            set { _emailEmpresa = value; }
        }
        public string CidadeEmpresa
        {
            get { return _cidadeEmpresa; }
            set { _cidadeEmpresa = value; }
        }
    }
}
