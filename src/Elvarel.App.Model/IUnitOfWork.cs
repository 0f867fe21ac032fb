using System;
using Elvarel.Framework.UnitOfWork;

namespace Elvarel.App.Model
{
    /// <summary>
    /// Jednotka prace nad databazovym kontextem.
    /// </summary>
    public interface IUnitOfWork
    {
        ILoggedUser CurrentLoggedUser { get; set; }

        Guid UniqueId { get; }

        DbappEntities Context { get; }
    }
}
