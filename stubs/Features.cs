// Stand-in for the Volo.Abp.Features package, which NuGet does not serve: feature definitions,
// their providers, a manager that runs the providers, and a checker that takes a feature's value
// from the configuration key "Features:<feature name>", else from its default value.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features
{
    [ExposeServices(typeof(FeatureDefinitionProvider))]
    public abstract class FeatureDefinitionProvider : ITransientDependency
    {
        public abstract void Define(IFeatureDefinitionContext context);
    }

    public interface IFeatureDefinitionContext
    {
        FeatureGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public class FeatureDefinitionContext : IFeatureDefinitionContext
    {
        public Dictionary<string, FeatureGroupDefinition> Groups { get; } = new();

        public FeatureGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new FeatureGroupDefinition(name, displayName);
            // A repeated group name throws ArgumentException here, where ABP throws AbpException.
            Groups.Add(name, group);
            return group;
        }
    }

    public class FeatureGroupDefinition
    {
        public string Name { get; }
        public LocalizableString DisplayName { get; }
        public List<FeatureDefinition> Features { get; } = new();

        public FeatureGroupDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public FeatureDefinition AddFeature(
            string name,
            string defaultValue,
            LocalizableString displayName,
            LocalizableString description,
            ToggleStringValueType valueType,
            bool isVisibleToClients)
        {
            var feature = new FeatureDefinition
            {
                Name = name,
                DefaultValue = defaultValue,
                DisplayName = displayName,
                Description = description,
                ValueType = valueType,
                IsVisibleToClients = isVisibleToClients
            };
            Features.Add(feature);
            return feature;
        }
    }

    public class FeatureDefinition
    {
        public string Name { get; set; }
        public string DefaultValue { get; set; }
        public LocalizableString DisplayName { get; set; }
        public LocalizableString Description { get; set; }
        public ToggleStringValueType ValueType { get; set; }
        public bool IsVisibleToClients { get; set; }
    }

    /// <summary>
    /// Runs every provider's Define once and hands out the groups and features.
    /// </summary>
    public class FeatureDefinitionManager : ISingletonDependency
    {
        private readonly Lazy<FeatureDefinitionContext> _context;

        public FeatureDefinitionManager(IEnumerable<FeatureDefinitionProvider> providers)
        {
            _context = new Lazy<FeatureDefinitionContext>(() =>
            {
                var context = new FeatureDefinitionContext();
                foreach (var provider in providers)
                {
                    provider.Define(context);
                }
                return context;
            });
        }

        public IReadOnlyList<FeatureGroupDefinition> GetGroups()
        {
            return _context.Value.Groups.Values.ToList();
        }

        public FeatureDefinition Get(string name)
        {
            return GetGroups().SelectMany(g => g.Features).FirstOrDefault(f => f.Name == name)
                ?? throw new AbpException("Undefined feature: " + name);
        }
    }

    public interface IFeatureChecker
    {
        Task<bool> IsEnabledAsync(string name);
    }

    public class FeatureChecker : IFeatureChecker, ITransientDependency
    {
        private readonly IConfiguration _configuration;
        private readonly FeatureDefinitionManager _featureDefinitionManager;

        public FeatureChecker(IConfiguration configuration, FeatureDefinitionManager featureDefinitionManager)
        {
            _configuration = configuration;
            _featureDefinitionManager = featureDefinitionManager;
        }

        public Task<bool> IsEnabledAsync(string name)
        {
            var value = _configuration["Features:" + name] ?? _featureDefinitionManager.Get(name).DefaultValue;
            // In ABP a null or empty value gives false and a non-boolean one throws AbpException;
            // here bool.Parse throws FormatException on empty or non-boolean text and
            // ArgumentNullException on null.
            return Task.FromResult(bool.Parse(value));
        }
    }
}
