/*
 * Builds the UI for one parameters page, made of a title bar and a body whose layout depends on
 * the page's mode. In User mode the body shows the user parameters alone. In Server mode it is a
 * tab frame with system and user tabs when both lists have entries; otherwise it shows whichever
 * single list applies. Any other mode gets a frame with supervisor, system and user tabs. The
 * title and body are both created lazily on first access, and each list's content is laid out by a
 * ParametersPageUiModelDescriptor.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Parameters;

namespace Fendezo.Soldavik.Core.Parameters
{
  public class ParametersPageUiModelController : UiModelController<ParametersPageDataCore>
  {
    /// <summary>
    /// Both are assigned in InitializeControls, and the properties below read them, so
    /// InitializeControls must have run before either is read.
    /// </summary>
    private Lazy<IUiControl> titleGradient;
    private Lazy<IUiControl> pageControl;

    /// <summary>
    /// This is the same object handed to the base as the data source. The descriptor getters read
    /// its member lists, while the mode is read through dataSource.
    /// </summary>
    private ParametersPageDataCore pageData;

    public IUiControl TitleGradient
    {
      get { return this.titleGradient.Value; }
    }

    public IUiControl PageControl
    {
      get { return this.pageControl.Value; }
    }

    public ParametersPageUiModelController()
      : base()
    {
    }

    public ParametersPageUiModelController(Factory factory, ParametersPageDataCore pageData = null)
      : base(factory, pageData)
    {
      this.pageData = pageData;
    }

    /// <summary>
    /// Initializing this descriptor reads PageControl, which builds the page body if it does not
    /// exist yet.
    /// </summary>
    public ParametersPageFrameUiModelDescriptor GetUiModelDescriptor()
    {
      ParametersPageFrameUiModelDescriptor descriptor = new ParametersPageFrameUiModelDescriptor(this);
      descriptor.Initialize(this.Factory);

      return descriptor;
    }

    /// <summary>
    /// Each call builds a new descriptor. The user, server and supervisor variants differ only in
    /// which member list they lay out.
    /// </summary>
    public ParametersPageUiModelDescriptor GetUserUiModelDescriptor()
    {
      ParametersPageUiModelDescriptor descriptor = new ParametersPageUiModelDescriptor(this);
      descriptor.Initialize(this.pageData.UserParameters);

      return descriptor;
    }

    public ParametersPageUiModelDescriptor GetServerUiModelDescriptor()
    {
      ParametersPageUiModelDescriptor descriptor = new ParametersPageUiModelDescriptor(this);
      descriptor.Initialize(this.pageData.ServerParameters);

      return descriptor;
    }

    public ParametersPageUiModelDescriptor GetSupervisorUiModelDescriptor()
    {
      ParametersPageUiModelDescriptor descriptor = new ParametersPageUiModelDescriptor(this);
      descriptor.Initialize(this.pageData.SupervisorParameters);

      return descriptor;
    }

    /// <summary>
    /// The base update runs first, then the page data refreshes its parameters.
    /// </summary>
    public override void UpdateScreenElements()
    {
      base.UpdateScreenElements();
      this.pageData.RefreshParameters();
    }

    protected override void InitializeControls()
    {
      base.InitializeControls();

      // Deferred so that the title text and separator are built only when the title is first used.
      this.titleGradient = new Lazy<IUiControl>(delegate
      {
        IUiGroupSeparator groupSeparator = this.Factory.UserInterface.Containers.GradientGroupSeparator;
        groupSeparator.FontSize = 12;
        groupSeparator.Caption = this.dataSource.ToTitle();
        groupSeparator.UiDockStyle = UiDockStyle.Top;
        groupSeparator.Initialize();
        return groupSeparator;
      });
      this.pageControl = new Lazy<IUiControl>(delegate
      {
        return this.CreatePageControl();
      });
    }

    private IUiControl CreatePageControl()
    {
      IUiContainer container = this.Factory.UserInterface.Containers.Panel;

      IUiControl pageTypeControl;
      if (this.dataSource.Mode == ParametersFormTreeCollectionMode.User)
      {
        pageTypeControl = this.PreparePageFramePage(this.GetUserUiModelDescriptor().GetControl(), true);
      }
      else if (this.dataSource.Mode == ParametersFormTreeCollectionMode.Server)
      {
        if (this.pageData.HasServerParameters && this.pageData.HasUserParameters)
        {
          UiModelPageFrameDescriptor pageFrame = new UiModelPageFrameDescriptor();
          // Each tab is given a delegate rather than a control, so a tab's content is built only
          // when the frame invokes it.
          pageFrame.AddPage("SYSTEM", LangSys.GetString("Systemparams"), delegate { return this.PreparePageFramePage(this.GetServerUiModelDescriptor().GetControl()); });
          pageFrame.AddPage("USER", LangSys.GetString("DDS_LBL_PRNLIST_VARTOTOJO"), delegate { return this.PreparePageFramePage(this.GetUserUiModelDescriptor().GetControl()); });
          pageFrame.Initialize(this.Factory);
          pageTypeControl = pageFrame.GetControl();
          // Once the frame has a handle, EnsureControlCreated is queued through the UI system
          // instead of running inside the HandleCreated handler.
          pageTypeControl.HandleCreated += (sender, e) =>
          {
            Application.UiSystem.StartNew(delegate
            {
              pageFrame.EnsureControlCreated();
            });
          };
        }
        else
        {
          // When only one list has entries, no tabs are used. If neither list has entries, the
          // user list is shown.
          if (this.pageData.HasServerParameters)
          {
            pageTypeControl = this.PreparePageFramePage(this.GetServerUiModelDescriptor().GetControl(), true);
          }
          else
          {
            pageTypeControl = this.PreparePageFramePage(this.GetUserUiModelDescriptor().GetControl(), true);
          }
        }
      }
      else
      {
        UiModelPageFrameDescriptor pageFrame = new UiModelPageFrameDescriptor();
        pageFrame.AddPage("SUPERVISOR", "SuperVisor", delegate { return this.PreparePageFramePage(this.GetSupervisorUiModelDescriptor().GetControl()); });
        pageFrame.AddPage("SYSTEM", "System", delegate { return this.PreparePageFramePage(this.GetServerUiModelDescriptor().GetControl()); });
        pageFrame.AddPage("USER", "User", delegate { return this.PreparePageFramePage(this.GetUserUiModelDescriptor().GetControl()); });
        pageFrame.Initialize(this.Factory);
        pageTypeControl = pageFrame.GetControl();
        pageTypeControl.HandleCreated += (sender, e) =>
        {
          Application.UiSystem.StartNew(delegate
          {
            pageFrame.EnsureControlCreated();
          });
        };
      }

      pageTypeControl.UiDockStyle = UiDockStyle.Fill;

      container.UiDockStyle = UiDockStyle.Fill;
      container.AddControl(pageTypeControl);
      container.AddControl(this.TitleGradient);
      return container;
    }

    /// <summary>
    /// Wraps a content control in a scrolling panel, with the content docked to the top and
    /// auto-sized so the panel scrolls when it grows past the view. After the panel gets a handle,
    /// a task on the factory's scheduler selects the first control and then resets the scroll
    /// position to the top.
    /// </summary>
    private IUiControl PreparePageFramePage(IUiControl control, bool use3dBorder = false)
    {
      IUiContainer container = this.Factory.UserInterface.Containers.Panel;

      control.AutoSize = true;
      control.UiDockStyle = UiDockStyle.Top;
      control.UiPadding = new UiPadding(5);

      container.AutoScroll = true;
      container.AddControl(control);
      container.UiDockStyle = UiDockStyle.Fill;
      container.HandleCreated += delegate
      {
        FendezoApplication.EnvironmentCore.TaskManager.StartNew(delegate
        {
          container?.FirstControl?.Select();
          if (container != null)
          {
            container.AutoScrollPosition = new Point(0, 0);
          }
        }, null, this.Factory?.GetTaskScheduler());
      };
      // Only the single-list pages pass true; pages placed inside a tab frame get no border.
      if (use3dBorder)
      {
        container.UiBorderStyle = UiBorderStyle.Fixed3D;
      }

      return container;
    }
  }
}
