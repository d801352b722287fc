/*
 * Wires one console handler to PropertyChanged on a business object and on an entity, sets
 * properties on each, then prints the table name and persistent members that LINQ to SQL's
 * attribute mapping gives the entity.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Domain.entity;
using Domain.Financeiro;

static class Program
{
    static void Main()
    {
        PropertyChangedEventHandler print = (s, e) => Console.WriteLine($"{s.GetType().Name}.{e.PropertyName} changed");

        var uf = new UnidadeDaFederacaoBO();
        uf.PropertyChanged += print;
        uf.Sigla = "MG";
        uf.Sigla = "MG"; // repeated: nothing is heard
        uf.Nome = "Minas Gerais";

        var usuario = new UsuarioEmGranja();
        usuario.PropertyChanged += print;
        usuario.IdGranja = 7;
        usuario.IdUsuario = 42;
        usuario.NomeDaGranja = "Santa Rita";

        // The model is built from the mapping attributes on UsuarioEmGranja; DataContext only
        // serves as the context type the model is made for.
        var model = new AttributeMappingSource().GetModel(typeof(DataContext)).GetMetaType(typeof(UsuarioEmGranja));
        Console.WriteLine($"table {model.Table.TableName}: {string.Join(", ", model.PersistentDataMembers.Select(m => m.Name))}");
    }
}
