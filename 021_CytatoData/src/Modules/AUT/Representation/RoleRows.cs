/*
 * Builds an editable grid of rule values for the Secureable in the data context's DataSource, with
 * one RoleRow per role and one RuleCell per right. Each cell records whether a RoleRule already
 * exists (RuleID) and its ticked state, and marks itself dirty when edited. Save runs from
 * RoleRows down through rows to cells: a newly ticked cell creates a RoleRule, and an unticked
 * cell that had a rule deletes it. All cells share one data context and its UnitOfWork.
 */
using System.Collections.Generic;
using System.Linq;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.AUT.Data;
using DevExpress.Xpo;

namespace Cytato.Data.Modules.AUT.Representation
{
    public class RuleCell
    {
        private readonly DataContext<Secureable> _dataContext;

        /// <summary>
        /// A new cell starts as having no stored rule, unticked and clean, until InitializeValue or
        /// SetValue changes it.
        /// </summary>
        public RuleCell(DataContext<Secureable> datacontext)
        {
			_dataContext = datacontext;
            RuleID = -1;
            Value = false;
            IsDirty = false;
        }

        /// <summary>
        /// Gets or sets the secured object.
        /// </summary>
        /// <value>The secured object.</value>
        public Secureable SecuredObject { get; set; }

        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        /// <value>The role.</value>
        public Role Role { get; set; }

        /// <summary>
        /// Gets or sets the right.
        /// </summary>
        /// <value>The right.</value>
        public Right Right { get; set; }

        /// <summary>
        /// Gets or sets the rule ID. If -1 there is no rule present in the database.
        /// </summary>
        /// <value>The rule ID.</value>
        public int RuleID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="RuleCell"/> is value.
        /// </summary>
        /// <value><c>true</c> if value; otherwise, <c>false</c>.</value>
        public bool Value { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Saves this cell.
        /// </summary>
        public void Save()
        {
            // Clean cells are skipped, so Save only touches the database for cells changed through
            // SetValue.
            if (IsDirty)
            {
                if (RuleID == -1)
                {
                    // With no stored rule, only a ticked cell creates a RoleRule; an unticked one
                    // needs no work.
                    if (Value)
                    {
                        RoleRule rule = new RoleRule(_dataContext.UnitOfWork) { Role = Role , Secureable = SecuredObject};
						_dataContext.Save();
                        // The key is read after the data context save, so later unticking can find
                        // and delete this rule.
                        RuleID = rule.ID;
                    }
                }
                else
                {
                    if (!Value)
                    {
                        // If the rule is already gone, the lookup gives null and nothing is
                        // deleted, yet the cell is still marked clean below.
                        var rule = _dataContext.UnitOfWork.GetObjectByKey<RoleRule>(RuleID);
                        if (rule != null)
                        {
                            _dataContext.UnitOfWork.Delete(rule);
							_dataContext.Save();
                        }
                    }
                }

                // Cleared in every branch, including those that did nothing, so a second Save does
                // not repeat the work.
                IsDirty = false;
            }
        }
    }

    public sealed class RoleRow
    {
        /// <summary>
        /// One cell per right, in the order Right.GetItems returns them.
        /// </summary>
        public readonly RuleCell[] Cells;

        /// <summary>
        /// Gets or sets the role ID.
        /// </summary>
        /// <value>The role ID.</value>
        public int RoleID { get; set; }

        /// <summary>
        /// Gets or sets the role naam.
        /// </summary>
        /// <value>The role naam.</value>
        public string RoleNaam { get; set; }

        public void Save()
        {
            foreach (RuleCell cell in Cells)
            {
                cell.Save();
            }
        }

        public bool GetValue(int rightID)
        {
            // Returns false when no cell has the given right ID, since FirstOrDefault of a bool
            // sequence is false.
            return (Cells.Where(t => t.Right.ID == rightID).Select(t => t.Value)).FirstOrDefault();
        }

        public void SetValue(int rightID, bool value)
        {
            // Marks matching cells dirty even when the value does not change, so Save still checks
            // them.
            foreach (RuleCell cell in Cells.Where(cell => cell.Right.ID == rightID))
            {
                cell.Value = value;
                cell.IsDirty = true;
            }
        }

        public void InitializeValue(RoleRule rule, bool value)
        {
            // Every cell in a row carries the row's role, so a rule for that role updates all
            // cells in the row, and a rule for any other role updates none.
            foreach (RuleCell cell in Cells.Where(cell => cell.Role.ID == rule.Role.ID))
            {
                cell.RuleID = rule.ID;
                cell.Value = value;
                cell.IsDirty = false;
            }
        }

        public RoleRow(DataContext<Secureable> datacontext, Role role)
        {
            // The secured object comes from the context's DataSource and is null if that is not a
            // Secureable.
            Secureable securedObject = datacontext.DataSource as Secureable;
            // The array is sized by RecordCount, but filling it assumes GetItems returns at most
            // that many rights; fewer leave null entries at the end.
            Cells = new RuleCell[Right.RecordCount];

            int i = 0;
            var items = Right.GetItems(datacontext.UnitOfWork);
            foreach (RuleCell cell in from right in items
                                      select new RuleCell(datacontext)
                                                 {
                                                     SecuredObject = securedObject,
                                                     Role = role,
                                                     Right = right
                                                 })
            {
                Cells[i] = cell;
                i++;
            }
        }
    }

    public class RoleRows
    {
        public readonly IList<RoleRow> Rows = new List<RoleRow>();

        public RoleRows(DataContext<Secureable> datacontext)
        {
			// Roles come from the context's UnitOfWork, so the grid has one row for each role and
			// rows × rights cells in total.
			var items = Role.GetItems(datacontext.UnitOfWork);
            foreach (var role in items)
            {
                var row = new RoleRow(datacontext, role)
                              {
                                  RoleID = role.ID,
                                  RoleNaam = role.Naam
                              };

                Rows.Add(row);
            }
        }

        public void Save()
        {
            foreach (RoleRow row in Rows)
            {
                row.Save();
            }
        }
    }
}
