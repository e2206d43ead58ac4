/*
 * Loads vehicle lookup tables from the local database. Each subclass's name is also the name of
 * the table that the generic Buscar reads, and each subclass's static wrappers call Buscar or
 * Obter with itself as T. Obter loads the whole table and picks the item in memory. Equality and
 * hash code go by the concrete type and Codigo, so an item read on its own matches the same item
 * in a list loaded earlier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Item das tabelas de veículos (marca/modelo, tipo, espécie, cor, combustível, carroçaria).</summary>
    public abstract class TabelaVeiculo
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }

        /// <summary>Os itens da tabela com o nome da classe, em ordem de nome.</summary>
        protected static List<T> Buscar<T>() where T : TabelaVeiculo, new()
        {
            // The table name comes from typeof(T).Name, so renaming a subclass changes the table
            // it reads. For example, Cor reads table Cor. A null Nome column would make the string
            // cast fail.
            return Banco.Consultar("SELECT Codigo, Nome FROM " + typeof(T).Name + " ORDER BY Nome").Rows.Cast<DataRow>()
                .Select(l => new T { Codigo = Convert.ToInt32(l["Codigo"]), Nome = (string)l["Nome"] }).ToList();
        }

        /// <summary>O item da tabela com esse código, ou null.</summary>
        protected static T Obter<T>(int codigo) where T : TabelaVeiculo, new()
        {
            // Every call queries and builds the whole table, then searches it in memory. If no
            // item matches, the result is null.
            return Buscar<T>().FirstOrDefault(x => x.Codigo == codigo);
        }

        public override bool Equals(object obj)
        {
            // Requiring the exact same type keeps items from different tables apart. For example,
            // Cor 3 equals another Cor 3 but not Especie 3.
            return obj != null && obj.GetType() == GetType() && ((TabelaVeiculo)obj).Codigo == Codigo;
        }

        public override int GetHashCode()
        {
            return Codigo;
        }

        public override string ToString()
        {
            // Lists and combo boxes show this text, so an item with a null Nome shows as empty.
            return Nome;
        }
    }

    public class MarcaModelo : TabelaVeiculo
    {
        public static List<MarcaModelo> BuscarTodos() { return Buscar<MarcaModelo>(); }
        public static MarcaModelo Obter(int codigo) { return Obter<MarcaModelo>(codigo); }
    }

    public class TipoVeiculo : TabelaVeiculo
    {
        public static List<TipoVeiculo> BuscarTodos() { return Buscar<TipoVeiculo>(); }
        public static TipoVeiculo Obter(int codigo) { return Obter<TipoVeiculo>(codigo); }
    }

    public class Especie : TabelaVeiculo
    {
        public static List<Especie> BuscarTodos() { return Buscar<Especie>(); }
        public static Especie Obter(int codigo) { return Obter<Especie>(codigo); }
    }

    public class Cor : TabelaVeiculo
    {
        public static List<Cor> BuscarTodos() { return Buscar<Cor>(); }
    }

    public class Combustivel : TabelaVeiculo
    {
        public static List<Combustivel> BuscarTodos() { return Buscar<Combustivel>(); }
    }

    public class Carrocaria : TabelaVeiculo
    {
        public static List<Carrocaria> BuscarTodos() { return Buscar<Carrocaria>(); }
        public static Carrocaria Obter(int codigo) { return Obter<Carrocaria>(codigo); }
    }
}
