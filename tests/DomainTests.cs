/*
 * Checks with xUnit that both domain objects raise PropertyChanged only on a real change and in
 * order of assignment, and that UsuarioEmGranja maps to the expected table, key, version and
 * columns.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Domain.entity;
using Domain.Financeiro;
using Xunit;
using Fields = Domain.Constants.BasicConst.UsuarioEmGranja;

public class DomainTests
{
    /// <summary>
    /// The handler keeps adding to the returned list, so it records every later notification in
    /// order.
    /// </summary>
    static List<string> Listen(INotifyPropertyChanged source)
    {
        var heard = new List<string>();
        source.PropertyChanged += (s, e) => heard.Add(e.PropertyName);
        return heard;
    }

    [Fact]
    public void UnidadeDaFederacao_notifies_only_real_changes()
    {
        var uf = new UnidadeDaFederacaoBO();
        var heard = Listen(uf);
        // From null, "SP" notifies, the repeated "SP" does not, and "sp" does, so the comparison
        // is case-sensitive.
        uf.Sigla = null;
        uf.Sigla = "SP";
        uf.Sigla = "SP";
        uf.Sigla = "sp";
        uf.Nome = "São Paulo";
        Assert.Equal(new[] { "Sigla", "Sigla", "Nome" }, heard);
    }

    [Fact]
    public void UsuarioEmGranja_notifies_only_real_changes()
    {
        var u = new UsuarioEmGranja();
        var heard = Listen(u);
        u.Id = 1; u.Id = 1;
        u.IdGranja = 2; u.IdUsuario = 3;
        u.NomeDaGranja = "Boa Vista"; u.NomeDaGranja = "Boa Vista";
        u.NomeDoUsuario = "Ana";
        // Two separate arrays with equal content both notify, so a new array counts as a change.
        u.TimeStamp = new byte[] { 1 }; u.TimeStamp = new byte[] { 1 };
        Assert.Equal(new[] { Fields.Id, Fields.IdGranja, Fields.IdUsuario, Fields.NomeDaGranja,
            Fields.NomeDoUsuario, Fields.TimeStamp, Fields.TimeStamp }, heard);
    }

    [Fact]
    public void UsuarioEmGranja_mapping()
    {
        var type = new AttributeMappingSource().GetModel(typeof(DataContext)).GetMetaType(typeof(UsuarioEmGranja));
        Assert.Equal("UsuarioEmGranja", type.Table.TableName);
        var id = Assert.Single(type.IdentityMembers);
        Assert.Equal("Id", id.Name);
        Assert.True(id.IsDbGenerated);
        Assert.Equal("TimeStamp", type.VersionMember.Name);
        // Sorted so the order the mapping lists members in does not matter; both name properties
        // are expected to be unmapped.
        Assert.Equal(new[] { "Id", "IdGranja", "IdUsuario", "TimeStamp" },
            type.PersistentDataMembers.Select(m => m.Name).OrderBy(n => n));
    }
}
