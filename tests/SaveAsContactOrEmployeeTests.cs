/*
 * Exercises SaveAsEmployeeOrContact end to end. Each test builds an Outlook mail or contact, and
 * SaveAs selects it and runs the add-in on the UI thread. A handler registered beforehand fills
 * frmAddContactEmployee. Results are checked on the server by the GUID-suffixed last name: the
 * record, its contact methods, its primary address and the link whose ExternalId is the item's
 * EntryID. Refusals are read from the add control's private ErrorProvider before the test closes
 * the form, and tests that need a stricter rule switch a server config option on, then back off in
 * a finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Belrodex.OutlookConnector.AddIn;
using Belrodex.OutlookConnector.AddIn.OutlookViews;
using Belrodex.WebApiClient.Belrodex.Suite;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Belrodex.OutlookConnector.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which matters here because some tests
    /// change server config options that others read.
    /// </summary>
    [Collection("Belrodex")]
    public class SaveAsContactOrEmployeeTests
    {
        private readonly BelrodexFixture fixture;

        public SaveAsContactOrEmployeeTests(BelrodexFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>Selects the item in the explorer and saves it as the ribbon does, the form answered by fill.</summary>
        private async Task<string> SaveAs(object item, Action<frmAddContactEmployee> fill)
        {
            // Registered first, so the handler is ready when the add-in opens the form during Run.
            fixture.Dialogs.Answer(fill);
            // Drops messages left by earlier tests, so the caller's TakeMessages sees only those
            // from this save.
            fixture.Dialogs.TakeMessages();
            // The item is saved before it is selected, so it has the EntryID returned below; the
            // add-in call is awaited inside the UI run.
            await fixture.Ui.Run(async () =>
            {
                ((dynamic)item).Save();
                var explorer = fixture.Application.ActiveExplorer();
                explorer.SetSelection(item);
                await ThisAddIn.SaveAsEmployeeOrContact(explorer.Selection);
            });
            // Tests compare this id with the ExternalId of the server link to prove the item was
            // linked.
            return ((dynamic)item).EntryID;
        }

        private static void FillAddress(Form form, string zip)
        {
            DialogDriver.Type(form, "txtAddress1", "12 Elm Street");
            DialogDriver.Type(form, "txtCity", "Austin");
            DialogDriver.Type(form, "mskZipCode", zip);
        }

        /// <summary>The error the add control shows beside one of its fields.</summary>
        private static string Error(Form form, string controlName)
        {
            var addControl = AddControl(form);
            // The error provider is a private field of the add control, so it is read by
            // reflection; GetError gives the text shown beside the named control.
            var errors = (ErrorProvider)addControl.GetType().GetField("errorProvider", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(addControl);
            return errors.GetError(addControl.Controls.Find(controlName, true).Single());
        }

        /// <summary>The add control (ucContactAdd or ucEmployeeAdd) the form shows.</summary>
        private static Control AddControl(Form form)
        {
            // Single fails unless exactly one pnlAdd exists; the add control is its first child.
            return form.Controls.Find("pnlAdd", true).Single().Controls[0];
        }

        /// <summary>
        /// Finds the one employee or contact with this last name, then returns the values of its
        /// contact methods; Assert.Single fails the test on zero or several matches.
        /// </summary>
        private static async Task<string[]> ContactMethods(string lastName, bool ofEmployee)
        {
            if (ofEmployee)
            {
                var employee = Assert.Single(await WebApiAgent.GetCollectionFromApi<EmployeeContract>($"Employees?$filter=LastName eq '{lastName}'"));
                return (await WebApiAgent.GetCollectionFromApi<EmployeeContactMethodContract>($"Employees({employee.Id})/ContactMethods")).Select(m => m.Value).ToArray();
            }
            var contact = Assert.Single(await WebApiAgent.GetCollectionFromApi<ContactContract>($"Contacts?$filter=LastName eq '{lastName}'"));
            return (await WebApiAgent.GetCollectionFromApi<ContactContactMethodContract>($"Contacts({contact.Id})/ContactMethods")).Select(m => m.Value).ToArray();
        }

        private static DataRow Address(string id)
        {
            // Asks the add-in's service for the entity's primary address and requires exactly one
            // row; tests read its columns by name.
            return ServiceCallUtility.GetOutlookAddInServiceReference().GetGetPrimaryAddress(new Guid(id)).Rows.Cast<DataRow>().Single();
        }

        private static async Task<string> Link(string id)
        {
            // The link record points from the server entity to the Outlook item, so exactly one
            // must exist for the entity id.
            return Assert.Single(await WebApiAgent.GetCollectionFromApi<ExternalApplicationItemExtensionContract>($"ExternalApplicationItemExtensions?$filter=ParentEntityId eq {id}")).ExternalId;
        }

        [Fact]
        public async Task The_sender_of_a_mail_is_stored_as_a_new_contact_and_linked()
        {
            // GUID format N is 32 hex digits with no hyphens; the first 8 make a suffix such as
            // 3f2a9c1b, so the last-name filters match only this run's record.
            var lastName = "Hopper" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var mail = (Outlook.MailItem)fixture.Application.CreateItem(Outlook.OlItemType.olMailItem);
            // The display name has three words; the test expects them stored as first, middle and
            // last name, and the address stored as a contact method.
            mail.Sender = new Outlook.AddressEntry("Grace Brewster " + lastName, "grace@navy.example.com", "SMTP");
            var entryId = await SaveAs(mail, form =>
            {
                DialogDriver.Type(form, "txtTitle", "Rear Admiral");
                FillAddress(form, "78701");
                // Ten digits typed into the mask come back from the server as (512) 555-0123.
                DialogDriver.Type(form, "mskContactMethod", "5125550123");
                DialogDriver.Click(form, "btnAdd");
                DialogDriver.Click(form, "btnSave");
            });

            Assert.Equal(new[] { "New Contact: New contact was created successfully." }, fixture.Dialogs.TakeMessages());
            var contact = Assert.Single(await WebApiAgent.GetCollectionFromApi<ContactContract>($"Contacts?$filter=LastName eq '{lastName}'"));
            Assert.Equal(new[] { "Grace", "Brewster", "Rear Admiral" }, new[] { contact.FirstName, contact.MiddleName, contact.Title });
            var methods = await WebApiAgent.GetCollectionFromApi<ContactContactMethodContract>($"Contacts({contact.Id})/ContactMethods");
            // Sorted so the check does not depend on the order in which the server returns the
            // methods.
            Assert.Equal(new[] { "(512) 555-0123", "grace@navy.example.com" }, methods.Select(m => m.Value).OrderBy(v => v));
            Assert.Equal("12 Elm Street", Address(contact.Id.ToString())["Street1"]);
            // The link ties the new contact to the saved mail's EntryID.
            Assert.Equal(entryId, await Link(contact.Id.ToString()));
        }

        [Fact]
        public async Task An_outlook_contact_is_stored_as_a_new_employee_and_linked()
        {
            var lastName = "Lovelace" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var item = (Outlook.ContactItem)fixture.Application.CreateItem(Outlook.OlItemType.olContactItem);
            item.FirstName = "Ada";
            item.LastName = lastName;
            item.Email1Address = "ada@engine.example.com";
            var entryId = await SaveAs(item, form =>
            {
                ((RadioButton)form.Controls.Find("rdbEmployee", true).Single()).Checked = true;
                // Nine digits without dashes; the check below expects them stored the same way.
                DialogDriver.Type(form, "mskSSN", "512345678");
                FillAddress(form, "78701");
                DialogDriver.Click(form, "btnSave");
            });

            Assert.Equal(new[] { "New Employee: New employee was created successfully." }, fixture.Dialogs.TakeMessages());
            var employee = Assert.Single(await WebApiAgent.GetCollectionFromApi<EmployeeContract>($"Employees?$filter=LastName eq '{lastName}'"));
            Assert.Equal("Ada", employee.FirstName);
            var method = Assert.Single(await WebApiAgent.GetCollectionFromApi<EmployeeContactMethodContract>($"Employees({employee.Id})/ContactMethods"));
            Assert.Equal("ada@engine.example.com", method.Value);
            Assert.Equal("12 Elm Street", Address(employee.Id.ToString())["Street1"]);
            Assert.Equal(entryId, await Link(employee.Id.ToString()));
            // Stored as the masks' designer format gives them: without literals.
            Assert.Equal("512345678", ServiceCallUtility.GetOutlookAddInServiceReference().GetEmployeeEntity(employee.Id).ssn);
            Assert.Equal("78701", Address(employee.Id.ToString())["ZipCode"]);
        }

        [Fact]
        public async Task An_employee_without_an_ssn_is_created_when_the_ssn_is_not_required()
        {
            var lastName = "Hamilton" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var item = (Outlook.ContactItem)fixture.Application.CreateItem(Outlook.OlItemType.olContactItem);
            item.FirstName = "Margaret";
            item.LastName = lastName;
            item.Email1Address = "margaret@apollo.example.com";
            await SaveAs(item, form =>
            {
                ((RadioButton)form.Controls.Find("rdbEmployee", true).Single()).Checked = true;
                // Nothing but the radio button is changed, so no SSN is entered before the save.
                DialogDriver.Click(form, "btnSave");
                // A refused save leaves the form open.
                if (form.Visible)
                    form.Close();
            });

            // Without an SSN the save still creates the employee, and its success message is the
            // only one shown.
            Assert.Equal(new[] { "New Employee: New employee was created successfully." }, fixture.Dialogs.TakeMessages());
            Assert.Single(await WebApiAgent.GetCollectionFromApi<EmployeeContract>($"Employees?$filter=LastName eq '{lastName}'"));
        }

        [Fact]
        public async Task A_customer_with_no_match_opens_the_department_and_is_saved_as_typed()
        {
            var lastName = "Lamarr" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var mail = (Outlook.MailItem)fixture.Application.CreateItem(Outlook.OlItemType.olMailItem);
            mail.Sender = new Outlook.AddressEntry("Hedy " + lastName, "hedy@film.example.com", "SMTP");
            bool departmentOpen = false;
            await SaveAs(mail, form =>
            {
                // Initech is inactive, so the active-only search finds no customer.
                var customer = form.Controls.Find("cmbFKName", true).Single();
                customer.Text = "Initech";
                // OnKeyDown is protected, so it is invoked by reflection to send Return to the
                // customer box as a key press would.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(customer, new object[] { new KeyEventArgs(Keys.Return) });
                // Read before saving, while the form still shows the state the Return key left.
                departmentOpen = form.Controls.Find("txtDepartmentName", true).Single().Enabled;
                DialogDriver.Click(form, "btnSave");
            });

            Assert.True(departmentOpen);
            Assert.Equal(new[] { "New Contact: New contact was created successfully." }, fixture.Dialogs.TakeMessages());
            var contact = Assert.Single(await WebApiAgent.GetCollectionFromApi<ContactContract>($"Contacts?$filter=LastName eq '{lastName}'"));
            // The customer name is stored as typed even though no customer matched.
            Assert.Equal("Initech", ServiceCallUtility.GetOutlookAddInServiceReference().GetContactEntity(contact.Id).FkEntityName);
        }

        [Fact]
        public async Task An_employee_with_a_bad_ssn_is_refused()
        {
            var lastName = "Turing" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var item = (Outlook.ContactItem)fixture.Application.CreateItem(Outlook.OlItemType.olContactItem);
            item.FirstName = "Alan";
            item.LastName = lastName;
            string error = null;
            await SaveAs(item, form =>
            {
                ((RadioButton)form.Controls.Find("rdbEmployee", true).Single()).Checked = true;
                // Nine equal digits, which the form refuses with the SSN error asserted below.
                DialogDriver.Type(form, "mskSSN", "111111111");
                DialogDriver.Click(form, "btnSave");
                // Read before the form is closed.
                error = Error(form, "mskSSN");
                form.Close();
            });

            Assert.Equal("Please enter a valid SSN (required)", error);
            // No employee with this last name exists, so the refused save stored nothing.
            Assert.Empty(await WebApiAgent.GetCollectionFromApi<EmployeeContract>($"Employees?$filter=LastName eq '{lastName}'"));
        }

        [Fact]
        public async Task A_contact_with_a_bad_zip_code_is_refused_when_the_address_is_required()
        {
            var lastName = "Noether" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var mail = (Outlook.MailItem)fixture.Application.CreateItem(Outlook.OlItemType.olMailItem);
            mail.Sender = new Outlook.AddressEntry("Emmy " + lastName, "emmy@math.example.com", "SMTP");
            string error = null;
            var service = ServiceCallUtility.GetOutlookAddInServiceReference();
            // Makes the address required for contacts for this test only; the finally block turns
            // it off again even if SaveAs throws.
            service.UpdateConfigOptionEntityValue("ContactPermission", "IsAddressRequired", "True");
            try
            {
                await SaveAs(mail, form =>
                {
                    // A four-digit zip code, refused once the address is required.
                    FillAddress(form, "1234");
                    DialogDriver.Click(form, "btnSave");
                    error = Error(form, "mskZipCode");
                    form.Close();
                });
            }
            finally
            {
                service.UpdateConfigOptionEntityValue("ContactPermission", "IsAddressRequired", "False");
            }

            Assert.Equal("Please enter a valid zip code (required)", error);
            Assert.Empty(await WebApiAgent.GetCollectionFromApi<ContactContract>($"Contacts?$filter=LastName eq '{lastName}'"));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task Two_contact_methods_added_in_the_form_are_deleted_together(bool asEmployee)
        {
            var lastName = "Hollerith" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var item = (Outlook.ContactItem)fixture.Application.CreateItem(Outlook.OlItemType.olContactItem);
            item.FirstName = "Herman";
            item.LastName = lastName;
            item.Email1Address = "herman@tabulator.example.com";
            await SaveAs(item, form =>
            {
                ((RadioButton)form.Controls.Find("rdbEmployee", true).Single()).Checked = asEmployee;
                DialogDriver.Type(form, "mskContactMethod", "5125550123");
                DialogDriver.Click(form, "btnAdd");
                // The e-mail row and the phone row, both added since the form opened, picked from
                // the bottom up.
                var grid = (DataGridView)form.Controls.Find("grdContactMethod", true).Single();
                // Every row is selected, last row first, so the delete acts on a multi-row
                // selection.
                foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Reverse())
                    row.Selected = true;
                // The delete menu item is a private field of the add control, read by reflection
                // and clicked directly.
                var delete = (ToolStripMenuItem)AddControl(form).GetType().GetField("deleteContactMethodToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AddControl(form));
                delete.PerformClick();
                DialogDriver.Click(form, "btnSave");
                if (form.Visible)
                    form.Close();
            });

            // The expected message names the kind chosen by asEmployee.
            Assert.Equal(new[] { asEmployee ? "New Employee: New employee was created successfully." : "New Contact: New contact was created successfully." }, fixture.Dialogs.TakeMessages());
            // Empty means neither the e-mail row nor the phone row reached the server.
            Assert.Empty(await ContactMethods(lastName, asEmployee));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task A_contact_method_of_a_type_without_an_edit_mask_is_entered_and_stored(bool asEmployee)
        {
            var lastName = "Berners" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var item = (Outlook.ContactItem)fixture.Application.CreateItem(Outlook.OlItemType.olContactItem);
            item.FirstName = "Tim";
            item.LastName = lastName;
            item.Email1Address = "tim@web.example.com";
            await SaveAs(item, form =>
            {
                ((RadioButton)form.Controls.Find("rdbEmployee", true).Single()).Checked = asEmployee;
                // Web Site has no edit mask; leaving the type box readies the value box for it.
                var type = (ComboBox)form.Controls.Find("cmbContactMethodType", true).Single();
                type.SelectedValue = asEmployee ? 4 : 14;
                // OnLeave is protected; invoking it by reflection raises Leave without moving
                // focus.
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(type, new object[] { EventArgs.Empty });
                DialogDriver.Type(form, "mskContactMethod", "www.web.example.com");
                DialogDriver.Click(form, "btnAdd");
                DialogDriver.Click(form, "btnSave");
                if (form.Visible)
                    form.Close();
            });

            Assert.Equal(new[] { asEmployee ? "New Employee: New employee was created successfully." : "New Contact: New contact was created successfully." }, fixture.Dialogs.TakeMessages());
            // The Outlook e-mail and the typed web address are both stored, compared in sorted
            // order.
            Assert.Equal(new[] { "tim@web.example.com", "www.web.example.com" }, (await ContactMethods(lastName, asEmployee)).OrderBy(v => v));
        }

        /// <summary>Saves an Outlook contact as an employee while the employee's address is required.</summary>
        private async Task SaveAsEmployeeWithAddressRequired(string lastName, Action<frmAddContactEmployee> fill)
        {
            // Builds the contact and turns on both address rules. It fills the address before
            // handing the form to fill, so every caller saves with a valid address unless fill
            // changes it.
            var item = (Outlook.ContactItem)fixture.Application.CreateItem(Outlook.OlItemType.olContactItem);
            item.FirstName = "Katherine";
            item.LastName = lastName;
            item.Email1Address = "katherine@orbit.example.com";
            var service = ServiceCallUtility.GetOutlookAddInServiceReference();
            // Both options are switched on for the save and back off in finally, so later tests
            // see them off.
            service.UpdateConfigOptionEntityValue("EmployerSetting", "OutlookEmployeeIsAddressRequired", "True");
            service.UpdateConfigOptionEntityValue("EmployeePermission", "IsAddressRequired", "True");
            try
            {
                await SaveAs(item, form =>
                {
                    ((RadioButton)form.Controls.Find("rdbEmployee", true).Single()).Checked = true;
                    FillAddress(form, "78701");
                    fill(form);
                });
            }
            finally
            {
                service.UpdateConfigOptionEntityValue("EmployerSetting", "OutlookEmployeeIsAddressRequired", "False");
                service.UpdateConfigOptionEntityValue("EmployeePermission", "IsAddressRequired", "False");
            }
        }

        [Fact]
        public async Task An_employee_address_without_a_geo_code_is_saved_when_the_geo_code_is_not_required()
        {
            var lastName = "Johnson" + Guid.NewGuid().ToString("N").Substring(0, 8);
            await SaveAsEmployeeWithAddressRequired(lastName, form =>
            {
                // Only the address is filled and no geo code is set, yet the save still succeeds.
                DialogDriver.Click(form, "btnSave");
                if (form.Visible)
                    form.Close();
            });

            Assert.Equal(new[] { "New Employee: New employee was created successfully." }, fixture.Dialogs.TakeMessages());
            var employee = Assert.Single(await WebApiAgent.GetCollectionFromApi<EmployeeContract>($"Employees?$filter=LastName eq '{lastName}'"));
            // The zip typed by the helper is stored as the address zip code.
            Assert.Equal("78701", Address(employee.Id.ToString())["ZipCode"]);
        }

        [Fact]
        public async Task An_employee_address_whose_state_does_not_match_the_zip_code_is_refused()
        {
            var lastName = "Goble" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string error = null;
            await SaveAsEmployeeWithAddressRequired(lastName, form =>
            {
                ((ComboBox)form.Controls.Find("cmbState", true).Single()).SelectedValue = "NY";
                DialogDriver.Click(form, "btnSave");
                error = Error(form, "cmbState");
                form.Close();
            });

            Assert.Equal("The State does not match the zip code. (required)", error);
            Assert.Empty(await WebApiAgent.GetCollectionFromApi<EmployeeContract>($"Employees?$filter=LastName eq '{lastName}'"));
        }
    }
}
