/*
 * Runs one typed console line against the live scene and returns the text to print. Execute splits
 * the line into words and hands it to Wait, Show or Call. Show and Call first find a scene object
 * by name with FindObject, then follow the rest of the dotted path through fields, properties and
 * elements with Walk and Step. Call finds a public method by name, and Invoke tries its overloads,
 * converting each word through Bind and ToValue. Results are rendered by Screen for a whole
 * object, or by Format, Full and Short for a value, and every failure comes back as an "error:
 * ..." string instead of an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

// The typed lines: `<Object>.<Method> args`, `<Object>.<field>...<Method> args`, `wait <seconds>`,
// `show <Object>` and `show <Object>.<field>...`. Execute gives back the text to print.
public static class Commands
{
    /// <summary>
    /// AnyInstance lists every instance field, public or not, for Screen and Full; AnyMember adds
    /// statics for path steps in Step and HasMember.
    /// </summary>
    const BindingFlags AnyInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    const BindingFlags AnyMember = AnyInstance | BindingFlags.Static;

    // A mistake in the typed line itself (unknown name, bad args).
    class CommandException : Exception
    {
        /// <summary>
        /// Error prints these with their message alone, while any other exception also shows its
        /// type name.
        /// </summary>
        public CommandException(string message) : base(message)
        {
        }
    }

    // One typed word; `quoted` when it was written in double quotes.
    struct Arg
    {
        public string text;
        /// <summary>
        /// Set by Split; a quoted "null" stays the text null in ToValue, and a quoted # is still a
        /// command name in Execute.
        /// </summary>
        public bool quoted;
    }

    public static string Execute(string line)
    {
        try
        {
            List<Arg> words = Split(line);
            // && binds tighter than ||, so this returns empty text only for a blank line or a line
            // whose first word starts with an unquoted #.
            if (words.Count == 0 || words[0].text.StartsWith("#") && !words[0].quoted)
                return "";

            string head = words[0].text;
            List<Arg> args = words.Skip(1).ToList();
            if (head == "wait")
                return Wait(args);
            if (head == "show")
                return Show(args);
            // Any other head is a dotted call such as Door.Open; the arguments are still raw words
            // here and are converted per overload later.
            return Call(head, args);
        }
        catch (Exception e)
        {
            // Every exception, whether from splitting, reflection or the called method, ends here,
            // so Execute never throws.
            return Error(e);
        }
    }

    public static string Error(Exception e)
    {
        // method.Invoke wraps the called method's exception; unwrapping every level reports the
        // real cause, e.g. NullReferenceException rather than TargetInvocationException.
        while (e is TargetInvocationException && e.InnerException != null)
            e = e.InnerException;
        if (e is CommandException)
            return "error: " + e.Message;
        return "error: " + e.GetType().Name + ": " + e.Message;
    }

    static string Wait(List<Arg> args)
    {
        float seconds;
        // Exactly one word is accepted, read with invariant culture, so 0.5 parses and 0,5 does
        // not, whatever the system locale.
        if (args.Count != 1 || !float.TryParse(args[0].text, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
            throw new CommandException("usage: wait <seconds>");
        Host.Run(seconds);
        return "";
    }

    static string Show(List<Arg> args)
    {
        if (args.Count != 1)
            throw new CommandException("usage: show <Object> or show <Object>.<field>...");
        string[] parts = args[0].text.Split('.');
        int used;
        GameObject go = FindObject(parts, out used);
        // When the whole path names the object itself, e.g. show Menu, the object's screen is
        // printed instead of a field value.
        if (used == parts.Length)
            return Screen(go);
        object value = Walk(go, parts, used, parts.Length);
        return Format(value);
    }

    static string Call(string head, List<Arg> args)
    {
        string[] parts = head.Split('.');
        int used;
        GameObject go = FindObject(parts, out used);
        // A path that is only an object name has no method part to call.
        if (used == parts.Length)
            throw new CommandException("no method named in " + head);
        string name = parts[parts.Length - 1];

        // With one part after the object, components are searched in order and the first one with
        // a public method of that name wins; the GameObject itself is tried last, e.g. for
        // SetActive.
        if (used == parts.Length - 1)
        {
            foreach (UnityEngine.Component c in go.GetComponents<UnityEngine.Component>())
            {
                if (c != null && HasMethod(c.GetType(), name))
                    return Invoke(c, name, args);
            }
            if (HasMethod(typeof(GameObject), name))
                return Invoke(go, name, args);
            throw new CommandException(go.name + " has no method " + name);
        }

        // Longer paths walk every part but the last, e.g. Shop.items.Clear walks items and calls
        // Clear on the value found.
        object target = Walk(go, parts, used, parts.Length - 1);
        if (target == null)
            throw new CommandException(string.Join(".", parts, 0, parts.Length - 1) + " is null");
        return Invoke(target, name, args);
    }

    // ---- names and paths ----

    // The scene object named by the longest leading run of parts (names may hold dots).
    static GameObject FindObject(string[] parts, out int used)
    {
        // The longest prefix is tried first: parts A, B, c try A.B.c, then A.B, then A, so an
        // object named A.B wins over A.
        for (int n = parts.Length; n >= 1; n--)
        {
            GameObject go = Host.Find(string.Join(".", parts, 0, n));
            if (go != null)
            {
                used = n;
                return go;
            }
        }
        throw new CommandException("no scene object named " + parts[0]);
    }

    // Follows parts[from..to) from the component of `go` that has the first field.
    static object Walk(GameObject go, string[] parts, int from, int to)
    {
        object current = null;
        // The walk starts at the first component, in component order, that has a member named
        // parts[from]; later components with the same member name are never reached.
        foreach (UnityEngine.Component c in go.GetComponents<UnityEngine.Component>())
        {
            if (c != null && HasMember(c.GetType(), parts[from]))
            {
                current = c;
                break;
            }
        }
        if (current == null)
        {
            // This falls back to GameObject's own members, e.g. activeSelf.
            if (!HasMember(typeof(GameObject), parts[from]))
                throw new CommandException(go.name + " has no field " + parts[from]);
            current = go;
        }

        string path = go.name;
        for (int i = from; i < to; i++)
        {
            // A null partway through stops the walk before reflecting on it, and path shows how
            // far it got, e.g. Shop.items.
            if (current == null)
                throw new CommandException(path + " is null");
            current = Step(current, parts[i], path);
            path += "." + parts[i];
        }
        return current;
    }

    static object Step(object current, string part, string path)
    {
        int index;
        // A numeric part on an IList is an index checked against Count, e.g. 5 on a three-item
        // list fails with (count 3).
        if (int.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
        {
            if (current is IList list)
            {
                if (index < 0 || index >= list.Count)
                    throw new CommandException(path + " has no element " + index + " (count " + list.Count + ")");
                return list[index];
            }
        }
        // Keys match by their invariant string form, so an int key 5 or an enum key matches its
        // typed text; the first match wins, and a part that matches no key goes on to the checks
        // below.
        if (current is IDictionary dict)
        {
            foreach (DictionaryEntry entry in dict)
            {
                if (Convert.ToString(entry.Key, CultureInfo.InvariantCulture) == part)
                    return entry.Value;
            }
        }
        // Other sequences, such as sets, are counted through by enumeration; strings are excluded,
        // so a numeric part on a string is looked up as a member.
        if (index >= 0 && part.All(char.IsDigit) && current is IEnumerable items && !(current is string))
        {
            int i = 0;
            foreach (object item in items)
            {
                if (i++ == index)
                    return item;
            }
            throw new CommandException(path + " has no element " + index);
        }

        // Each level is searched with DeclaredOnly from the runtime type upward, so a private
        // field of a base class is still found and a derived member hides a base one of the same
        // name.
        for (Type t = current.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo field = t.GetField(part, AnyMember | BindingFlags.DeclaredOnly);
            if (field != null)
                return field.GetValue(field.IsStatic ? null : current);
            PropertyInfo prop = t.GetProperty(part, AnyMember | BindingFlags.DeclaredOnly);
            // Indexers and set-only properties are passed over, and the search continues into base
            // types.
            if (prop != null && prop.GetIndexParameters().Length == 0 && prop.GetGetMethod(true) != null)
                return prop.GetValue(prop.GetGetMethod(true).IsStatic ? null : current);
        }
        throw new CommandException(path + " has no field " + part);
    }

    static bool HasMember(Type type, string name)
    {
        for (Type t = type; t != null; t = t.BaseType)
        {
            if (t.GetField(name, AnyMember | BindingFlags.DeclaredOnly) != null)
                return true;
            if (t.GetProperty(name, AnyMember | BindingFlags.DeclaredOnly) != null)
                return true;
        }
        return false;
    }

    // ---- calls ----

    static IEnumerable<MethodInfo> Methods(Type type, string name)
    {
        // Only public methods are callable, unlike fields, which are read whatever their
        // visibility; generic definitions are left out because no type arguments can be typed.
        return type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
            .Where(m => m.Name == name && !m.IsGenericMethodDefinition);
    }

    static bool HasMethod(Type type, string name)
    {
        return Methods(type, name).Any();
    }

    static string Invoke(object target, string name, List<Arg> args)
    {
        // Overloads are ordered by spare parameters: with 2 words, a 2-parameter overload (key 0)
        // precedes a 3-parameter one (key 1), and any with fewer than 2 gets int.MaxValue; OrderBy
        // is stable, so ties keep reflection order.
        MethodInfo[] methods = Methods(target.GetType(), name)
            .OrderBy(m => m.GetParameters().Length - args.Count < 0 ? int.MaxValue : m.GetParameters().Length - args.Count)
            .ToArray();
        if (methods.Length == 0)
            throw new CommandException(target.GetType().Name + " has no method " + name);

        foreach (MethodInfo method in methods)
        {
            object[] values;
            // The first overload that binds is called, and any that can't take the words are
            // skipped.
            if (!Bind(method.GetParameters(), args, out values))
                continue;
            object result = method.Invoke(method.IsStatic ? null : target, values);
            // Unity ends the frame after a click: its Destroys take effect.
            Host.DestroyPending();
            // A void method prints nothing, and a returned null prints null through Format and
            // Short.
            return method.ReturnType == typeof(void) ? "" : Format(result);
        }

        // Lists every overload's signature, e.g. bad args for Add(Int32 count) | Add(String name,
        // Int32 count).
        string wanted = string.Join(" | ", methods.Select(m => name + "(" + string.Join(", ", m.GetParameters().Select(p => p.ParameterType.Name + " " + p.Name)) + ")"));
        throw new CommandException("bad args for " + wanted);
    }

    static bool Bind(ParameterInfo[] parameters, List<Arg> args, out object[] values)
    {
        values = new object[parameters.Length];
        if (args.Count > parameters.Length)
            return false;
        for (int i = 0; i < parameters.Length; i++)
        {
            if (i < args.Count)
            {
                if (!ToValue(args[i], parameters[i].ParameterType, out values[i]))
                    return false;
            }
            else if (parameters[i].IsOptional)
            {
                // e.g. M(int a, int b = 2) with the one word 5 gives values 5, 2; an optional
                // parameter with no default value gets Type.Missing.
                values[i] = parameters[i].HasDefaultValue ? parameters[i].DefaultValue : Type.Missing;
            }
            else
            {
                return false;
            }
        }
        return true;
    }

    static bool ToValue(Arg arg, Type type, out object value)
    {
        string s = arg.text;
        value = null;
        // Nullable types convert as their underlying type, so 3 works for int? as well.
        Type under = Nullable.GetUnderlyingType(type);
        if (under != null)
            type = under;

        // Unquoted null gives null only for reference and Nullable types; for int it falls through
        // and fails to parse.
        if (!arg.quoted && s == "null" && (!type.IsValueType || under != null))
            return true;
        if (type == typeof(string) || type == typeof(object))
        {
            value = s;
            return true;
        }
        if (type == typeof(bool))
        {
            bool b;
            // bool.TryParse accepts true or false in any case, but not 1 or 0.
            if (!bool.TryParse(s, out b))
                return false;
            value = b;
            return true;
        }
        if (type.IsEnum)
        {
            // The exact name is tried first, then a case-insensitive match; numeric values such as
            // 2 are not accepted.
            string name = Enum.GetNames(type).FirstOrDefault(n => n == s)
                ?? Enum.GetNames(type).FirstOrDefault(n => string.Equals(n, s, StringComparison.OrdinalIgnoreCase));
            if (name == null)
                return false;
            value = Enum.Parse(type, name);
            return true;
        }
        if (type == typeof(char))
        {
            if (s.Length != 1)
                return false;
            value = s[0];
            return true;
        }
        if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
        {
            decimal d;
            double x;
            // float is parsed as double and then narrowed, so a value beyond float range becomes
            // infinity rather than failing.
            if (type == typeof(decimal) && decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                value = d;
            else if (type != typeof(decimal) && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out x))
                value = type == typeof(float) ? (object)(float)x : x;
            return value != null;
        }
        // By this point bool, char, float and double have been handled, so this branch takes
        // integer types: they are parsed as long and converted, so 300 for a byte overflows and
        // returns false.
        if (type.IsPrimitive)
        {
            long n;
            if (!long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                return false;
            try
            {
                value = Convert.ChangeType(n, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (OverflowException)
            {
                return false;
            }
        }
        if (type == typeof(GameObject))
        {
            value = Host.Find(s);
            return value != null;
        }
        if (typeof(UnityEngine.Component).IsAssignableFrom(type))
        {
            GameObject go = Host.Find(s);
            if (go == null)
                return false;
            // The first component on that object that is assignable to the parameter type is used,
            // so a Component parameter takes whichever comes first.
            value = go.GetComponents<UnityEngine.Component>().FirstOrDefault(c => type.IsInstanceOfType(c));
            return value != null;
        }
        // Any other parameter type can't be typed, so an overload that needs one never binds.
        return false;
    }

    // Words split on spaces; "double quotes" keep spaces and turn \n into a newline.
    static List<Arg> Split(string line)
    {
        List<Arg> words = new List<Arg>();
        StringBuilder word = new StringBuilder();
        bool inWord = false;
        bool inQuotes = false;
        bool quoted = false;
        for (int i = 0; i < line.Length; i++)
        {
            char c = line[i];
            if (inQuotes)
            {
                if (c == '"')
                {
                    inQuotes = false;
                }
                else if (c == '\\' && i + 1 < line.Length)
                {
                    // Escapes work only inside quotes: \n and \t become newline and tab, and any
                    // other escaped character is kept as itself, so \" adds a quote.
                    char next = line[++i];
                    word.Append(next == 'n' ? '\n' : next == 't' ? '\t' : next);
                }
                else
                {
                    word.Append(c);
                }
            }
            else if (c == '"')
            {
                inQuotes = true;
                // inWord is set even for empty quotes, so "" yields an empty word; quotes may also
                // open mid-word, so ab"c d"e is one word, abc de.
                inWord = true;
                quoted = true;
            }
            else if (char.IsWhiteSpace(c))
            {
                if (inWord)
                    words.Add(new Arg { text = word.ToString(), quoted = quoted });
                word.Clear();
                inWord = false;
                quoted = false;
            }
            else
            {
                word.Append(c);
                inWord = true;
            }
        }
        // A quote left open fails the whole line.
        if (inQuotes)
            throw new CommandException("unclosed quote");
        if (inWord)
            words.Add(new Arg { text = word.ToString(), quoted = quoted });
        return words;
    }

    // ---- output ----

    // An object's screen: its components' text fields, widget values and panels.
    static string Screen(GameObject go)
    {
        List<string> lines = new List<string>();
        foreach (UnityEngine.Component c in go.GetComponents<UnityEngine.Component>())
        {
            if (c == null)
                continue;
            // Transform is left out of the widget lines, since every object has one and it would
            // only print shown or hidden.
            if (!(c is Transform) && WidgetValue(c) != null)
                lines.Add(c.GetType().Name + ": " + WidgetValue(c));
            if (c.GetType().Assembly == typeof(GameObject).Assembly)
                continue;
            // Fields are gathered level by level until a base type from GameObject's assembly, so
            // private fields of the program's own base classes are included.
            for (Type t = c.GetType(); t != null && t.Assembly != typeof(GameObject).Assembly; t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(AnyInstance | BindingFlags.DeclaredOnly))
                    AddScreenField(lines, field, field.GetValue(c));
            }
        }
        return string.Join("\n", lines);
    }

    static void AddScreenField(List<string> lines, FieldInfo field, object value)
    {
        Type type = field.FieldType;
        Type element = type.IsArray ? type.GetElementType()
            : type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0]
            : null;
        string name = Clean(field.Name);
        // Fields that are neither widgets, widget arrays or lists, nor collections of
        // MonoBehaviour are not listed.
        if (element != null && IsWidget(element))
        {
            if (value == null)
            {
                lines.Add(name + ": null");
                return;
            }
            int i = 0;
            foreach (object item in (IEnumerable)value)
                lines.Add(name + "[" + i++ + "]: " + (WidgetValue(item) ?? "null"));
        }
        else if (IsWidget(type))
        {
            lines.Add(name + ": " + (WidgetValue(value) ?? "null"));
        }
        else if (element != null && typeof(MonoBehaviour).IsAssignableFrom(element) && value != null)
        {
            // A screen's own widgets (boxes, slots): each shown one with its texts on one line.
            int i = 0;
            foreach (MonoBehaviour item in (IEnumerable)value)
            {
                if (item != null && item.gameObject.activeInHierarchy)
                {
                    IEnumerable<string> texts = item.GetComponentsInChildren<TMP_Text>().Select(t => t.text).Where(t => !string.IsNullOrEmpty(t));
                    lines.Add(name + "[" + i + "]: " + string.Join(" | ", texts));
                }
                // i also advances for hidden and null items, so with the middle of three slots
                // hidden, lines [0] and [2] appear.
                i++;
            }
        }
    }

    static bool IsWidget(Type type)
    {
        return typeof(TMP_Text).IsAssignableFrom(type) || typeof(TMP_InputField).IsAssignableFrom(type)
            || typeof(Slider).IsAssignableFrom(type) || typeof(Toggle).IsAssignableFrom(type)
            || typeof(Image).IsAssignableFrom(type) || type == typeof(GameObject) || typeof(Transform).IsAssignableFrom(type)
            || typeof(AudioSource).IsAssignableFrom(type);
    }

    // The shown value of a widget, or null when it is none (or missing).
    static string WidgetValue(object o)
    {
        // Destroyed engine objects compare equal to null through the engine's == overload, so they
        // count as missing.
        if (o is UnityEngine.Object uo && uo == null)
            return null;
        switch (o)
        {
            case TMP_Text text:
                return text.text;
            case TMP_InputField input:
                return input.text;
            case Slider slider:
                return Plain(slider.value);
            case Toggle toggle:
                return Plain(toggle.isOn);
            case Image image:
                return image.sprite == null ? "null" : image.sprite.name;
            case GameObject go:
                // This uses activeSelf, not activeInHierarchy, so an object switched on under a
                // hidden parent still reports shown.
                return go.activeSelf ? "shown" : "hidden";
            case Transform tr:
                return tr.gameObject.activeSelf ? "shown" : "hidden";
            case AudioSource audio:
                return (audio.clip == null ? "no clip" : audio.clip.name) + (audio.isPlaying ? " (playing)" : " (stopped)");
        }
        return null;
    }

    // A value in full: a collection one line per element, anything else as Full.
    static string Format(object o)
    {
        // Strings and engine objects are kept whole even when enumerable; an empty collection
        // prints (empty).
        if (o is IEnumerable items && !(o is string) && !(o is UnityEngine.Object))
        {
            List<string> lines = new List<string>();
            int i = 0;
            foreach (object item in items)
                lines.Add("[" + i++ + "] " + Full(item));
            return lines.Count == 0 ? "(empty)" : string.Join("\n", lines);
        }
        return Full(o);
    }

    // A value one level deep: a plain class lists its fields.
    static string Full(object o)
    {
        // Only a class or struct without its own ToString is broken into fields, and nested values
        // go through Short, so the output is one level deep.
        if (o == null || IsPlain(o) || o is UnityEngine.Object || o is IEnumerable || OverridesToString(o.GetType()))
            return Short(o);
        List<string> fields = new List<string>();
        for (Type t = o.GetType(); t != null && t != typeof(object) && t != typeof(ValueType); t = t.BaseType)
        {
            foreach (FieldInfo field in t.GetFields(AnyInstance | BindingFlags.DeclaredOnly))
                fields.Add(Clean(field.Name) + "=" + Short(field.GetValue(o)));
        }
        // e.g. a struct with a=1 and b="x" prints Name { a=1, b=x }; with no fields the result is
        // Name { }.
        return TypeName(o.GetType()) + " { " + string.Join(", ", fields) + (fields.Count > 0 ? " }" : "}");
    }

    // A value in a few words.
    static string Short(object o)
    {
        if (o is UnityEngine.Object uo)
        {
            if (uo == null)
                return "null";
            if (o is GameObject || o is Transform || WidgetValue(o) == null)
                return uo.name;
            return uo.name + ": " + WidgetValue(o);
        }
        if (o == null)
            return "null";
        if (IsPlain(o))
            return Plain(o);
        // An ICollection reports its Count directly; any other sequence is enumerated to count it,
        // which runs a lazy sequence once.
        if (o is ICollection collection)
            return "(" + collection.Count + " items)";
        if (o is IEnumerable items)
            return "(" + items.Cast<object>().Count() + " items)";
        if (OverridesToString(o.GetType()))
            return o.ToString();
        return TypeName(o.GetType());
    }

    static bool IsPlain(object o)
    {
        return o is string || o is Enum || o.GetType().IsPrimitive || o is decimal;
    }

    static string Plain(object o)
    {
        // Invariant culture keeps 0.5 as 0.5 on any locale, and a bool prints True or False.
        return Convert.ToString(o, CultureInfo.InvariantCulture);
    }

    static bool OverridesToString(Type type)
    {
        // GetMethod finds the most derived public ToString(); it counts as an override only when
        // declared below object or ValueType.
        MethodInfo m = type.GetMethod("ToString", Type.EmptyTypes);
        return m != null && m.DeclaringType != typeof(object) && m.DeclaringType != typeof(ValueType);
    }

    static string TypeName(Type type)
    {
        if (!type.IsGenericType)
            return type.Name;
        // This strips the arity suffix and recurses into the type arguments, so Dictionary`2 of
        // string and int becomes Dictionary<String, Int32>.
        string name = type.Name.Substring(0, type.Name.IndexOf('`'));
        return name + "<" + string.Join(", ", type.GetGenericArguments().Select(TypeName)) + ">";
    }

    // An auto-property's backing field shows as the property.
    static string Clean(string name)
    {
        // e.g. <Health>k__BackingField becomes Health; other names are left unchanged.
        if (name.StartsWith("<") && name.Contains(">k__BackingField"))
            return name.Substring(1, name.IndexOf('>') - 1);
        return name;
    }
}
