// Stand-in for ReactiveUI.Fody's weaver: rewrites [Reactive] auto-property setters and [ObservableAsProperty] getters of ReactiveObjects.
using System.Collections.Generic;
using System.Linq;
using Fody;
using Mono.Cecil;
using Mono.Cecil.Cil;

namespace ReactiveUI.Fody
{
    /// <summary>
    /// Weaves every class of the module that implements ReactiveUI's IReactiveObject:
    /// a [Reactive] property with an auto-implemented setter gets the setter
    /// <c>this.RaiseAndSetIfChanged(ref backingField, value, "Name")</c>; a [Reactive] property
    /// that is get-only or written by hand is left as it is. An [ObservableAsProperty] gets a
    /// helper field "$Name" (filled by ToPropertyEx) and a getter that returns the helper's Value,
    /// or the default value while no helper is set.
    /// </summary>
    public class ModuleWeaver : BaseModuleWeaver
    {
        private const string ReactiveAttributeName = "ReactiveUI.Fody.Helpers.ReactiveAttribute";
        private const string ObservableAsPropertyAttributeName = "ReactiveUI.Fody.Helpers.ObservableAsPropertyAttribute";

        private readonly Dictionary<string, bool> _isReactiveObject = new Dictionary<string, bool>();

        public override IEnumerable<string> GetAssembliesForScanning()
        {
            yield return "ReactiveUI";
            yield return "netstandard";
            yield return "mscorlib";
        }

        public override void Execute()
        {
            var raiseAndSetIfChanged = ModuleDefinition.ImportReference(
                FindTypeDefinition("ReactiveUI.IReactiveObjectExtensions").Methods
                    .Single(method => method.Name == "RaiseAndSetIfChanged" && method.Parameters.Count == 4));
            var helperType = FindTypeDefinition("ReactiveUI.ObservableAsPropertyHelper`1");
            var helperValueGetter = helperType.Properties.Single(property => property.Name == "Value").GetMethod;

            foreach (var type in ModuleDefinition.GetTypes().Where(type => type.IsClass))
            {
                foreach (var property in type.Properties)
                {
                    var isReactive = HasAttribute(property, ReactiveAttributeName);
                    var isObservableAsProperty = HasAttribute(property, ObservableAsPropertyAttributeName);
                    if (!isReactive && !isObservableAsProperty)
                    {
                        continue;
                    }

                    var accessor = isReactive ? property.SetMethod : property.GetMethod;
                    var backingField = type.Fields.FirstOrDefault(field => field.Name == $"<{property.Name}>k__BackingField");
                    if (accessor == null || accessor.IsStatic || backingField == null)
                    {
                        // Get-only [Reactive] and hand-written accessors stay as written.
                        continue;
                    }

                    if (!IsReactiveObject(type))
                    {
                        WriteWarning($"{type.FullName}.{property.Name} is not woven: {type.Name} is no ReactiveObject.");
                    }
                    else if (isReactive)
                    {
                        WeaveReactive(type, property, backingField, raiseAndSetIfChanged);
                    }
                    else
                    {
                        WeaveObservableAsProperty(type, property, helperType, helperValueGetter);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the auto-implemented setter body by a call of RaiseAndSetIfChanged on the
        /// compiler's backing field.
        /// </summary>
        private void WeaveReactive(TypeDefinition type, PropertyDefinition property, FieldDefinition backingField, MethodReference raiseAndSetIfChanged)
        {
            var self = SelfType(type);
            var raise = new GenericInstanceMethod(raiseAndSetIfChanged);
            raise.GenericArguments.Add(self);
            raise.GenericArguments.Add(property.PropertyType);

            var body = ClearBody(property.SetMethod);
            var il = body.GetILProcessor();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldflda, FieldOnSelf(backingField, self));
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Ldstr, property.Name);
            il.Emit(OpCodes.Call, ModuleDefinition.ImportReference(raise));
            il.Emit(OpCodes.Pop);
            il.Emit(OpCodes.Ret);
        }

        /// <summary>
        /// Adds the helper field "$Name" and makes the getter return its Value (default while
        /// ToPropertyEx has not set it).
        /// </summary>
        private void WeaveObservableAsProperty(TypeDefinition type, PropertyDefinition property, TypeDefinition helperType, MethodDefinition helperValueGetter)
        {
            var fieldType = new GenericInstanceType(ModuleDefinition.ImportReference(helperType));
            fieldType.GenericArguments.Add(property.PropertyType);
            var helperField = new FieldDefinition("$" + property.Name, FieldAttributes.Private, fieldType);
            type.Fields.Add(helperField);

            var importedGetter = ModuleDefinition.ImportReference(helperValueGetter);
            var valueGetter = new MethodReference(importedGetter.Name, importedGetter.ReturnType, fieldType) { HasThis = true };

            var body = ClearBody(property.GetMethod);
            var defaultValue = new VariableDefinition(property.PropertyType);
            body.Variables.Add(defaultValue);
            body.InitLocals = true;

            var il = body.GetILProcessor();
            var readHelper = il.Create(OpCodes.Call, valueGetter);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, FieldOnSelf(helperField, SelfType(type)));
            il.Emit(OpCodes.Dup);
            il.Emit(OpCodes.Brtrue_S, readHelper);
            il.Emit(OpCodes.Pop);
            il.Emit(OpCodes.Ldloc, defaultValue);
            il.Emit(OpCodes.Ret);
            il.Append(readHelper);
            il.Emit(OpCodes.Ret);
        }

        /// <summary>
        /// The type as its own methods see it: a generic class as its instance over its own
        /// generic parameters, so field references resolve on every closed type.
        /// </summary>
        private static TypeReference SelfType(TypeDefinition type)
        {
            if (!type.HasGenericParameters)
            {
                return type;
            }

            var self = new GenericInstanceType(type);
            foreach (var parameter in type.GenericParameters)
            {
                self.GenericArguments.Add(parameter);
            }

            return self;
        }

        private static FieldReference FieldOnSelf(FieldDefinition field, TypeReference self)
        {
            return self is GenericInstanceType ? new FieldReference(field.Name, field.FieldType, self) : field;
        }

        private static MethodBody ClearBody(MethodDefinition method)
        {
            var body = method.Body;
            body.Instructions.Clear();
            body.Variables.Clear();
            body.ExceptionHandlers.Clear();
            method.DebugInformation.SequencePoints.Clear();
            return body;
        }

        private static bool HasAttribute(PropertyDefinition property, string attributeName)
        {
            return property.CustomAttributes.Any(attribute => attribute.AttributeType.FullName == attributeName);
        }

        /// <summary>
        /// True when the class or one of its bases implements IReactiveObject.
        /// </summary>
        private bool IsReactiveObject(TypeReference typeReference)
        {
            if (typeReference == null)
            {
                return false;
            }

            var key = typeReference.FullName;
            if (_isReactiveObject.TryGetValue(key, out var known))
            {
                return known;
            }

            var type = typeReference.Resolve();
            var result = type != null
                && (type.Interfaces.Any(item => item.InterfaceType.FullName == "ReactiveUI.IReactiveObject")
                    || IsReactiveObject(type.BaseType));
            _isReactiveObject[key] = result;
            return result;
        }
    }
}
