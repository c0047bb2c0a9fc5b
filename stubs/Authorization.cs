// Stand-in for the Volo.Abp.Authorization packages, which NuGet does not serve: permission
// definitions, their providers and a manager that runs the providers. Volo.Abp.Core's
// ISimpleStateCheckerManager<PermissionDefinition> evaluates a permission's state checkers.
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    [ExposeServices(typeof(PermissionDefinitionProvider))]
    public abstract class PermissionDefinitionProvider : ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);

        public virtual void PostDefine(IPermissionDefinitionContext context)
        {
        }
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
        PermissionGroupDefinition GetGroup(string name);
    }

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            // A repeated group name makes Dictionary.Add throw ArgumentException in this stub,
            // where ABP throws AbpException.
            Groups.Add(name, group);
            return group;
        }

        public PermissionGroupDefinition GetGroup(string name)
        {
            // An unknown name throws KeyNotFoundException in this stub, where ABP throws
            // AbpException.
            return Groups[name];
        }
    }

    public class PermissionGroupDefinition
    {
        public string Name { get; }
        public LocalizableString DisplayName { get; }
        public List<PermissionDefinition> Permissions { get; } = new();

        public PermissionGroupDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public PermissionDefinition AddPermission(string name, LocalizableString displayName)
        {
            var permission = new PermissionDefinition(name, displayName);
            Permissions.Add(permission);
            return permission;
        }

        public List<PermissionDefinition> GetPermissionsWithChildren()
        {
            return Permissions.SelectMany(p => p.GetSelfAndDescendants()).ToList();
        }
    }

    public class PermissionDefinition : IHasSimpleStateCheckers<PermissionDefinition>
    {
        public string Name { get; }
        public LocalizableString DisplayName { get; }
        public List<PermissionDefinition> Children { get; } = new();
        public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new();

        public PermissionDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public PermissionDefinition AddChild(string name, LocalizableString displayName)
        {
            // The child gets no link back to its parent in this stub, unlike ABP, which sets the
            // child's Parent.
            var child = new PermissionDefinition(name, displayName);
            Children.Add(child);
            return child;
        }

        public IEnumerable<PermissionDefinition> GetSelfAndDescendants()
        {
            return new[] { this }.Concat(Children.SelectMany(c => c.GetSelfAndDescendants()));
        }
    }

    /// <summary>
    /// Runs every provider's Define, then every provider's PostDefine, once, and hands out the groups.
    /// </summary>
    public class PermissionDefinitionManager : ISingletonDependency
    {
        private readonly Lazy<PermissionDefinitionContext> _context;

        public PermissionDefinitionManager(IEnumerable<PermissionDefinitionProvider> providers)
        {
            _context = new Lazy<PermissionDefinitionContext>(() =>
            {
                var context = new PermissionDefinitionContext();
                var providerList = providers.ToList();
                providerList.ForEach(p => p.Define(context));
                providerList.ForEach(p => p.PostDefine(context));
                return context;
            });
        }

        public IReadOnlyList<PermissionGroupDefinition> GetGroups()
        {
            return _context.Value.Groups.Values.ToList();
        }
    }
}
