using Wellevel.Framework.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Wellevel.Framework.Extensions
{
/// <summary>
/// Extensions provided for <see cref="System.Collections.Generic.IEnumerable{T}" />.
/// </summary>
public static class IEnumerableExtension
{
    #region Classes

    /// <summary>
    /// Capture the resultes of a change compare bewteen two IEnumerable&lt;string&gt;
    /// </summary>
    /// <typeparam name="T">element type</typeparam>
    public class ChangeResult<T>
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deleted">deleted members</param>
        /// <param name="changed">changed members</param>
        /// <param name="inserted">inserted members</param>
        public ChangeResult(IList<T> deleted, IList<T> changed, IList<T> inserted)
        {
            Deleted = new ReadOnlyCollection<T>(deleted);
            Changed = new ReadOnlyCollection<T>(changed);
            Inserted = new ReadOnlyCollection<T>(inserted);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the deleted members
        /// </summary>
        public IList<T> Deleted { get; private set; }

        /// <summary>
        /// Gets the changed members
        /// </summary>
        public IList<T> Changed { get; private set; }

        /// <summary>
        /// Gets the inserted members
        /// </summary>
        public IList<T> Inserted { get; private set; }

        #endregion
    }
    #endregion


    #region Methodes

    /// <summary>
    /// Determine which are deleted, changed or inserted
    /// </summary>
    /// <typeparam name="TSource">element type</typeparam>
    /// <typeparam name="TKey">key type</typeparam>
    /// <param name="local">local collection</param>
    /// <param name="remote">remote collection</param>
    /// <param name="keySelector">key selector</param>
    /// <returns>the change result</returns>
    public static ChangeResult<TSource> CompareTo<TSource, TKey>(
        this IEnumerable<TSource> local, IEnumerable<TSource> remote,
        Func<TSource, TKey> keySelector)
    {
        if (local == null)
            throw new ArgumentNullException("local");

        if (remote == null)
            throw new ArgumentNullException("remote");

        if (keySelector == null)
            throw new ArgumentNullException("keySelector");

        var lookup = remote.ToDictionary(keySelector);
        var inserted = new List<TSource>();
        var modified = new List<TSource>();
        var localKeys = new HashSet<TKey>();
        ICustomXPObject cast;
        ICustomXPObject castLocal;
        foreach (var localObject in local)
        {
            var localKey = keySelector(localObject);
            localKeys.Add(localKey);
            if (lookup.TryGetValue(localKey, out var remoteObject))
            {
                cast = (ICustomXPObject) remoteObject;
                castLocal = (ICustomXPObject) localObject;

                if (cast.WijzigingsDatum > castLocal.WijzigingsDatum)
                    modified.Add(remoteObject);
            }
            else
            {
                inserted.Add(localObject);
            }
        }

        var removed = lookup.Where(x => !localKeys.Contains(x.Key)).Select(x => x.Value).ToList();
        var result = new ChangeResult<TSource>(removed, modified, inserted);
        return result;
    }
    #endregion
}
}
