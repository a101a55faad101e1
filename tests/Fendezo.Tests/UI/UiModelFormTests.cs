/*
 * Exercises how model forms react to accept and cancel clicks, and checks that the text viewer
 * saves the text as edited. Each test gets fresh static UI state: the constructor builds fakes and
 * initializes UiSystem with them, and Dispose closes it again. The nested form classes expose
 * protected hooks as public fields, so a test can set the action outcome and the warn-box answer,
 * then read the result and count the closes.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Controls.TextViewer;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.UserInterface;
using Fendezo.Tests.Orm;
using Moq;
using Xunit;

namespace Fendezo.Tests.UI
{
    /// <summary>
    /// xUnit never runs tests in the same named collection in parallel, which matters because
    /// UiSystem and FendezoApplication are set up statically.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class UiModelFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so the Verify counts on this mock only
        /// cover the current test.
        /// </summary>
        private readonly Mock<IUiWarnBox> warnBox = new Mock<IUiWarnBox>();

        public UiModelFormTests()
        {
            var fakes = new UiFakes();
            // Routes the forms factory's WarnBox to the mock so the error path can be verified.
            fakes.Forms.Setup(f => f.WarnBox).Returns(() => warnBox.Object);
            UiSystem.Initialize(fakes.Factory, false, true);
        }

        public void Dispose()
        {
            // Undoes the static initialization so the next test starts from a clean UiSystem.
            UiSystem.Close();
        }

        private class EditForm : UiModelForm
        {
            public bool Saves = true;
            public Exception Fails;
            public int Answer;
            public bool Changed;
            /// <summary>
            /// Counts Closed events, which tells a real close apart from a result that was only
            /// set.
            /// </summary>
            public int Closings;

            public EditForm()
            {
                this.Closed += (s, e) => Closings++;
            }

            /// <summary>
            /// Backed by a public field so tests can seed the changed state and read it back after
            /// a cancel.
            /// </summary>
            protected override bool IsChanged { get { return Changed; } set { Changed = value; } }

            protected override Task AcceptAction()
            {
                // Throws before any task exists, covering a synchronous failure inside the accept
                // action.
                if (Fails != null) throw Fails;
                this.IsAcceptActionSuccess = Saves;
                return Task.CompletedTask;
            }

            protected override int AcceptChangesWarnBox()
            {
                // Stands in for the user's choice in the accept-changes prompt.
                return Answer;
            }
        }

        [Fact]
        public async Task Accept_ClosesWithResultOneOnlyWhenTheActionSucceeds()
        {
            var saved = new EditForm();
            var refused = new EditForm { Saves = false };
            var refusedArgs = new AcceptEventArgs();

            await saved.OnAcceptClickAwaitable(this, EventArgs.Empty);
            await refused.OnAcceptClickAwaitable(this, refusedArgs);

            Assert.Equal(1, saved.Result);
            Assert.Equal(1, saved.Closings);
            // A refused save still sets Result to 2, but it blocks the close through the event
            // args and raises no Closed event.
            Assert.Equal(2, refused.Result);
            Assert.False(refusedArgs.CanCloseForm);
            Assert.Equal(0, refused.Closings);
        }

        [Fact]
        public async Task Accept_ShowsTheErrorAndKeepsTheFormOpenWhenTheActionThrows()
        {
            var error = new InvalidOperationException("no");
            var form = new EditForm { Fails = error };
            var args = new AcceptEventArgs();

            await form.OnAcceptClickAwaitable(this, args);

            Assert.False(args.CanCloseForm);
            Assert.Equal(0, form.Closings);
            // The thrown exception goes to the warn box with a null second argument, and the
            // dialog is shown exactly once.
            warnBox.Verify(b => b.Initialize(error, null), Times.Once());
            warnBox.Verify(b => b.UiShowDialog(), Times.Once());
        }

        /// <summary>
        /// The rows trace the answers: 1 gives result 1 and one close with Changed left true; 2
        /// gives result 2 and one close with Changed cleared; 3 leaves result 2 and the form open.
        /// </summary>
        [Theory]
        [InlineData(1, 1, 1, true)]
        [InlineData(2, 2, 1, false)]
        [InlineData(3, 2, 0, true)]
        public async Task Cancel_OfAnEditedFormFollowsTheAnswer(int answer, int result, int closings, bool stillChanged)
        {
            var form = new EditForm { IsPreviewForm = false, Changed = true, Answer = answer };

            form.OnCancelClick(this, EventArgs.Empty);
            // The wait gives the cancel handler, which the test does not await, time to finish.
            await Task.Delay(50);

            Assert.Equal(result, form.Result);
            Assert.Equal(closings, form.Closings);
            Assert.Equal(stillChanged, form.Changed);
        }

        private class DataForm : UiModelDataForm
        {
            public int Asked;

            public DataForm(IUiModelController controller) { Controller = controller; }

            protected override IUiModelDescriptor GetDataDescriptor() => null;

            /// <summary>
            /// Returns 3, the answer that keeps a form open in the theory above, so the test only
            /// counts the prompts.
            /// </summary>
            protected override int AcceptChangesWarnBox() { Asked++; return 3; }
        }

        [Fact]
        public void Cancel_OfADataFormAsksOnceItsControllerRegisteredAChange()
        {
            var controller = new UiModelController<OrmEntityRowCore>(null, new OrmEntityRowCore(null));
            var form = new DataForm(controller) { IsPreviewForm = false };

            // The change is registered on the controller, not through IsChanged, so the prompt
            // must come from the controller's state.
            controller.RegisterDataChange();
            form.OnCancelClick(this, EventArgs.Empty);

            Assert.Equal(1, form.Asked);
        }

        [Fact]
        public void Cancel_OfAPreviewFormClosesWithoutAsking()
        {
            // IsPreviewForm keeps its default here, so this form closes at once with result 2 even
            // though Changed is set.
            var form = new EditForm { Changed = true, Answer = 1 };

            form.OnCancelClick(this, EventArgs.Empty);

            Assert.Equal(2, form.Result);
            Assert.Equal(1, form.Closings);
        }

        private class TextViewer : TextViewerUiModelForm
        {
            public TextViewer(string text) : base(text) { }

            public void Save() => saveButton_Click(this, EventArgs.Empty);
        }

        [Fact]
        public void TextViewer_SavesTheTextAsTheUserEditedIt()
        {
            var file = Path.GetTempFileName();
            var fakes = new UiFakes();
            // With DefaultValue.Mock, members that are not set up return mocks instead of null,
            // which the viewer's initialization needs.
            fakes.Forms.DefaultValue = DefaultValue.Mock;
            fakes.Containers.DefaultValue = DefaultValue.Mock;
            var pickers = new Mock<FilePickersFactory>();
            // The save dialog, offered "error.log", answers with the temp file, which the finally
            // block deletes.
            pickers.Setup(p => p.ShowFileNameDialog("error.log", null)).Returns(file);
            var progress = new Mock<ProgressFactory>();
            progress.Setup(p => p.ProgressTextBox).Returns(UiFakes.Loose<IUiBindableControl>().Object);
            fakes.Ui.Setup(u => u.FilePickers).Returns(pickers.Object);
            fakes.Ui.Setup(u => u.Progress).Returns(progress.Object);
            fakes.Ui.Setup(u => u.Buttons).Returns(new Mock<ButtonsFactory> { DefaultValue = DefaultValue.Mock }.Object);
            var environment = new OrmTestEnvironment();
            environment.Application = new FendezoApplication(environment);
            FendezoApplication.Initialize(environment);
            try
            {
                var viewer = new TextViewer("original");
                viewer.Initialize(fakes.Factory);

                ((TextViewerUiModelController)viewer.Controller).ViewText.Text = "edited";
                viewer.Save();

                Assert.Equal("edited", File.ReadAllText(file));
            }
            finally
            {
                // Clears the static application so later tests in the collection do not see this
                // environment.
                FendezoApplication.Initialize(null);
                File.Delete(file);
            }
        }
    }
}
