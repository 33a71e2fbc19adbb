/*
 * A dialog that shows the selected coordinate row and editable X/Y/Z offsets, and sends a move
 * command to the robot controller through the MelfaRxM control. The constructor takes the parent's
 * binding sources and binds the labels and text boxes to them. A click on either move button
 * validates input, lets the parent show its caution and debug dialogs, and starts the
 * communication server if needed. It then disables both buttons and sends a MOV or MVS command
 * whose X/Y/Z include the offsets. MelfaRxM_MsgRecvEvent re-enables the buttons when the reply for
 * the same service ID arrives, and Dispose stops the server only if this form started it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using AxMELFARXMLib;
using CalibCore.Properties;

namespace CalibCore
{
	public class MovingForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Service ID used both when sending the command in MoveRobot and when matching the reply
		/// in MelfaRxM_MsgRecvEvent, so the two must stay equal.
		/// </summary>
		private const int MID_DirectExecution = 111;
		private System.Windows.Forms.TableLayoutPanel tlpBase;
		private System.Windows.Forms.Label lbSelection;
		private System.Windows.Forms.Label lbOffset;
		private System.Windows.Forms.Panel pnlSelection;
		private System.Windows.Forms.Label lbSelectionFL2;
		internal System.Windows.Forms.Label lbValueFL2;
		private System.Windows.Forms.Label lbSelectionFL1;
		internal System.Windows.Forms.Label lbValueFL1;
		private System.Windows.Forms.Label lbSelectionL2;
		internal System.Windows.Forms.Label lbValueL2;
		private System.Windows.Forms.Label lbSelectionL1;
		internal System.Windows.Forms.Label lbValueL1;
		private System.Windows.Forms.Label lbSelectionC;
		internal System.Windows.Forms.Label lbValueC;
		private System.Windows.Forms.Label lbSelectionB;
		internal System.Windows.Forms.Label lbValueB;
		private System.Windows.Forms.Label lbSelectionA;
		internal System.Windows.Forms.Label lbValueA;
		private System.Windows.Forms.Label lbSelectionZ;
		internal System.Windows.Forms.Label lbValueZ;
		private System.Windows.Forms.Label lbSelectionY;
		internal System.Windows.Forms.Label lbValueY;
		private System.Windows.Forms.Label lbSelectionX;
		internal System.Windows.Forms.Label lbValueX;
		private System.Windows.Forms.Panel pnlOffset;
		private System.Windows.Forms.BindingSource bindingCoordinates;
		private System.Windows.Forms.TextBox tbOffsetX;
		private System.Windows.Forms.BindingSource bindingCalibration;
		private System.Windows.Forms.TextBox tbOffsetZ;
		private System.Windows.Forms.TextBox tbOffsetY;
		private System.Windows.Forms.FlowLayoutPanel flpMotion;
		private System.Windows.Forms.Button btnMoveByJoint;
		private System.Windows.Forms.Button btnMoveByLinear;
		private AxMELFARXMLib.AxMelfaRxM MelfaRxM;

		// 通信サーバ起動フラグ
		private bool ServerLaunched = false;
		// 親フォーム
		private VSCalibrator _Calibrator;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				// Stops the communication server only when this form launched it, so a server that
				// was already running is left alone.
				TerminateCommunicationServer();
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		
		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovingForm));
			this.tlpBase = new System.Windows.Forms.TableLayoutPanel();
			this.flpMotion = new System.Windows.Forms.FlowLayoutPanel();
			this.btnMoveByJoint = new System.Windows.Forms.Button();
			this.btnMoveByLinear = new System.Windows.Forms.Button();
			this.pnlSelection = new System.Windows.Forms.Panel();
			this.lbSelectionFL2 = new System.Windows.Forms.Label();
			this.lbValueFL2 = new System.Windows.Forms.Label();
			this.lbSelectionFL1 = new System.Windows.Forms.Label();
			this.lbValueFL1 = new System.Windows.Forms.Label();
			this.lbSelectionL2 = new System.Windows.Forms.Label();
			this.lbValueL2 = new System.Windows.Forms.Label();
			this.lbSelectionL1 = new System.Windows.Forms.Label();
			this.lbValueL1 = new System.Windows.Forms.Label();
			this.lbSelectionC = new System.Windows.Forms.Label();
			this.lbValueC = new System.Windows.Forms.Label();
			this.lbSelectionB = new System.Windows.Forms.Label();
			this.lbValueB = new System.Windows.Forms.Label();
			this.lbSelectionA = new System.Windows.Forms.Label();
			this.lbValueA = new System.Windows.Forms.Label();
			this.lbSelectionZ = new System.Windows.Forms.Label();
			this.lbValueZ = new System.Windows.Forms.Label();
			this.lbSelectionY = new System.Windows.Forms.Label();
			this.lbValueY = new System.Windows.Forms.Label();
			this.lbSelectionX = new System.Windows.Forms.Label();
			this.lbValueX = new System.Windows.Forms.Label();
			this.lbSelection = new System.Windows.Forms.Label();
			this.lbOffset = new System.Windows.Forms.Label();
			this.pnlOffset = new System.Windows.Forms.Panel();
			this.MelfaRxM = new AxMELFARXMLib.AxMelfaRxM();
			this.tbOffsetZ = new System.Windows.Forms.TextBox();
			this.tbOffsetY = new System.Windows.Forms.TextBox();
			this.tbOffsetX = new System.Windows.Forms.TextBox();
			this.bindingCoordinates = new System.Windows.Forms.BindingSource(this.components);
			this.bindingCalibration = new System.Windows.Forms.BindingSource(this.components);
			this.tlpBase.SuspendLayout();
			this.flpMotion.SuspendLayout();
			this.pnlSelection.SuspendLayout();
			this.pnlOffset.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MelfaRxM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingCoordinates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingCalibration)).BeginInit();
			this.SuspendLayout();
			// 
			// tlpBase
			// 
			this.tlpBase.AccessibleDescription = null;
			this.tlpBase.AccessibleName = null;
			resources.ApplyResources(this.tlpBase, "tlpBase");
			this.tlpBase.BackgroundImage = null;
			this.tlpBase.Controls.Add(this.flpMotion, 0, 2);
			this.tlpBase.Controls.Add(this.pnlSelection, 0, 1);
			this.tlpBase.Controls.Add(this.lbSelection, 0, 0);
			this.tlpBase.Controls.Add(this.lbOffset, 1, 0);
			this.tlpBase.Controls.Add(this.pnlOffset, 1, 1);
			this.tlpBase.Font = null;
			this.tlpBase.Name = "tlpBase";
			// 
			// flpMotion
			// 
			this.flpMotion.AccessibleDescription = null;
			this.flpMotion.AccessibleName = null;
			resources.ApplyResources(this.flpMotion, "flpMotion");
			this.flpMotion.BackgroundImage = null;
			this.tlpBase.SetColumnSpan(this.flpMotion, 2);
			this.flpMotion.Controls.Add(this.btnMoveByJoint);
			this.flpMotion.Controls.Add(this.btnMoveByLinear);
			this.flpMotion.Font = null;
			this.flpMotion.Name = "flpMotion";
			// 
			// btnMoveByJoint
			// 
			this.btnMoveByJoint.AccessibleDescription = null;
			this.btnMoveByJoint.AccessibleName = null;
			resources.ApplyResources(this.btnMoveByJoint, "btnMoveByJoint");
			this.btnMoveByJoint.BackgroundImage = null;
			this.btnMoveByJoint.Font = null;
			this.btnMoveByJoint.Name = "btnMoveByJoint";
			this.btnMoveByJoint.UseVisualStyleBackColor = true;
			this.btnMoveByJoint.Click += new System.EventHandler(this.MoveRobot);
			// 
			// btnMoveByLinear
			// 
			this.btnMoveByLinear.AccessibleDescription = null;
			this.btnMoveByLinear.AccessibleName = null;
			resources.ApplyResources(this.btnMoveByLinear, "btnMoveByLinear");
			this.btnMoveByLinear.BackgroundImage = null;
			this.btnMoveByLinear.Font = null;
			this.btnMoveByLinear.Name = "btnMoveByLinear";
			this.btnMoveByLinear.UseVisualStyleBackColor = true;
			this.btnMoveByLinear.Click += new System.EventHandler(this.MoveRobot);
			// 
			// pnlSelection
			// 
			this.pnlSelection.AccessibleDescription = null;
			this.pnlSelection.AccessibleName = null;
			resources.ApplyResources(this.pnlSelection, "pnlSelection");
			this.pnlSelection.BackgroundImage = null;
			this.pnlSelection.Controls.Add(this.lbSelectionFL2);
			this.pnlSelection.Controls.Add(this.lbValueFL2);
			this.pnlSelection.Controls.Add(this.lbSelectionFL1);
			this.pnlSelection.Controls.Add(this.lbValueFL1);
			this.pnlSelection.Controls.Add(this.lbSelectionL2);
			this.pnlSelection.Controls.Add(this.lbValueL2);
			this.pnlSelection.Controls.Add(this.lbSelectionL1);
			this.pnlSelection.Controls.Add(this.lbValueL1);
			this.pnlSelection.Controls.Add(this.lbSelectionC);
			this.pnlSelection.Controls.Add(this.lbValueC);
			this.pnlSelection.Controls.Add(this.lbSelectionB);
			this.pnlSelection.Controls.Add(this.lbValueB);
			this.pnlSelection.Controls.Add(this.lbSelectionA);
			this.pnlSelection.Controls.Add(this.lbValueA);
			this.pnlSelection.Controls.Add(this.lbSelectionZ);
			this.pnlSelection.Controls.Add(this.lbValueZ);
			this.pnlSelection.Controls.Add(this.lbSelectionY);
			this.pnlSelection.Controls.Add(this.lbValueY);
			this.pnlSelection.Controls.Add(this.lbSelectionX);
			this.pnlSelection.Controls.Add(this.lbValueX);
			this.pnlSelection.Font = null;
			this.pnlSelection.Name = "pnlSelection";
			// 
			// lbSelectionFL2
			// 
			this.lbSelectionFL2.AccessibleDescription = null;
			this.lbSelectionFL2.AccessibleName = null;
			resources.ApplyResources(this.lbSelectionFL2, "lbSelectionFL2");
			this.lbSelectionFL2.BackColor = System.Drawing.SystemColors.Control;
			this.lbSelectionFL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSelectionFL2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbSelectionFL2.Font = null;
			this.lbSelectionFL2.Name = "lbSelectionFL2";
			// 
			// lbValueFL2
			// 
			this.lbValueFL2.AccessibleDescription = null;
			this.lbValueFL2.AccessibleName = null;
			resources.ApplyResources(this.lbValueFL2, "lbValueFL2");
			this.lbValueFL2.BackColor = System.Drawing.SystemColors.Control;
			this.lbValueFL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbValueFL2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbValueFL2.Font = null;
			this.lbValueFL2.Name = "lbValueFL2";
			// 
			// lbSelectionFL1
			// 
			this.lbSelectionFL1.AccessibleDescription = null;
			this.lbSelectionFL1.AccessibleName = null;
			resources.ApplyResources(this.lbSelectionFL1, "lbSelectionFL1");
			this.lbSelectionFL1.BackColor = System.Drawing.SystemColors.Control;
			this.lbSelectionFL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSelectionFL1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbSelectionFL1.Font = null;
			this.lbSelectionFL1.Name = "lbSelectionFL1";
			// 
			// lbValueFL1
			// 
			this.lbValueFL1.AccessibleDescription = null;
			this.lbValueFL1.AccessibleName = null;
			resources.ApplyResources(this.lbValueFL1, "lbValueFL1");
			this.lbValueFL1.BackColor = System.Drawing.SystemColors.Control;
			this.lbValueFL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbValueFL1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbValueFL1.Font = null;
			this.lbValueFL1.Name = "lbValueFL1";
			// 
			// lbSelectionL2
			// 
			this.lbSelectionL2.AccessibleDescription = null;
			this.lbSelectionL2.AccessibleName = null;
			resources.ApplyResources(this.lbSelectionL2, "lbSelectionL2");
			this.lbSelectionL2.BackColor = System.Drawing.SystemColors.Control;
			this.lbSelectionL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSelectionL2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbSelectionL2.Font = null;
			this.lbSelectionL2.Name = "lbSelectionL2";
			// 
			// lbValueL2
			// 
			this.lbValueL2.AccessibleDescription = null;
			this.lbValueL2.AccessibleName = null;
			resources.ApplyResources(this.lbValueL2, "lbValueL2");
			this.lbValueL2.BackColor = System.Drawing.SystemColors.Control;
			this.lbValueL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbValueL2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbValueL2.Font = null;
			this.lbValueL2.Name = "lbValueL2";
			// 
			// lbSelectionL1
			// 
			this.lbSelectionL1.AccessibleDescription = null;
			this.lbSelectionL1.AccessibleName = null;
			resources.ApplyResources(this.lbSelectionL1, "lbSelectionL1");
			this.lbSelectionL1.BackColor = System.Drawing.SystemColors.Control;
			this.lbSelectionL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSelectionL1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbSelectionL1.Font = null;
			this.lbSelectionL1.Name = "lbSelectionL1";
			// 
			// lbValueL1
			// 
			this.lbValueL1.AccessibleDescription = null;
			this.lbValueL1.AccessibleName = null;
			resources.ApplyResources(this.lbValueL1, "lbValueL1");
			this.lbValueL1.BackColor = System.Drawing.SystemColors.Control;
			this.lbValueL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbValueL1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbValueL1.Font = null;
			this.lbValueL1.Name = "lbValueL1";
			// 
			// lbSelectionC
			// 
			this.lbSelectionC.AccessibleDescription = null;
			this.lbSelectionC.AccessibleName = null;
			resources.ApplyResources(this.lbSelectionC, "lbSelectionC");
			this.lbSelectionC.BackColor = System.Drawing.SystemColors.Control;
			this.lbSelectionC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSelectionC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbSelectionC.Font = null;
			this.lbSelectionC.Name = "lbSelectionC";
			// 
			// lbValueC
			// 
			this.lbValueC.AccessibleDescription = null;
			this.lbValueC.AccessibleName = null;
			resources.ApplyResources(this.lbValueC, "lbValueC");
			this.lbValueC.BackColor = System.Drawing.SystemColors.Control;
			this.lbValueC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbValueC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbValueC.Font = null;
			this.lbValueC.Name = "lbValueC";
			// 
			// lbSelectionB
			// 
			this.lbSelectionB.AccessibleDescription = null;
			this.lbSelectionB.AccessibleName = null;
			resources.ApplyResources(this.lbSelectionB, "lbSelectionB");
			this.lbSelectionB.BackColor = System.Drawing.SystemColors.Control;
			this.lbSelectionB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSelectionB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbSelectionB.Font = null;
			this.lbSelectionB.Name = "lbSelectionB";
			// 
			// lbValueB
			// 
			this.lbValueB.AccessibleDescription = null;
			this.lbValueB.AccessibleName = null;
			resources.ApplyResources(this.lbValueB, "lbValueB");
			this.lbValueB.BackColor = System.Drawing.SystemColors.Control;
			this.lbValueB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbValueB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbValueB.Font = null;
			this.lbValueB.Name = "lbValueB";
			// 
			// lbSelectionA
			// 
			this.lbSelectionA.AccessibleDescription = null;
			this.lbSelectionA.AccessibleName = null;
			resources.ApplyResources(this.lbSelectionA, "lbSelectionA");
			this.lbSelectionA.BackColor = System.Drawing.SystemColors.Control;
			this.lbSelectionA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSelectionA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbSelectionA.Font = null;
			this.lbSelectionA.Name = "lbSelectionA";
			// 
			// lbValueA
			// 
			this.lbValueA.AccessibleDescription = null;
			this.lbValueA.AccessibleName = null;
			resources.ApplyResources(this.lbValueA, "lbValueA");
			this.lbValueA.BackColor = System.Drawing.SystemColors.Control;
			this.lbValueA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbValueA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbValueA.Font = null;
			this.lbValueA.Name = "lbValueA";
			// 
			// lbSelectionZ
			// 
			this.lbSelectionZ.AccessibleDescription = null;
			this.lbSelectionZ.AccessibleName = null;
			resources.ApplyResources(this.lbSelectionZ, "lbSelectionZ");
			this.lbSelectionZ.BackColor = System.Drawing.SystemColors.Control;
			this.lbSelectionZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSelectionZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbSelectionZ.Font = null;
			this.lbSelectionZ.Name = "lbSelectionZ";
			// 
			// lbValueZ
			// 
			this.lbValueZ.AccessibleDescription = null;
			this.lbValueZ.AccessibleName = null;
			resources.ApplyResources(this.lbValueZ, "lbValueZ");
			this.lbValueZ.BackColor = System.Drawing.SystemColors.Control;
			this.lbValueZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbValueZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbValueZ.Font = null;
			this.lbValueZ.Name = "lbValueZ";
			// 
			// lbSelectionY
			// 
			this.lbSelectionY.AccessibleDescription = null;
			this.lbSelectionY.AccessibleName = null;
			resources.ApplyResources(this.lbSelectionY, "lbSelectionY");
			this.lbSelectionY.BackColor = System.Drawing.SystemColors.Control;
			this.lbSelectionY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSelectionY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbSelectionY.Font = null;
			this.lbSelectionY.Name = "lbSelectionY";
			// 
			// lbValueY
			// 
			this.lbValueY.AccessibleDescription = null;
			this.lbValueY.AccessibleName = null;
			resources.ApplyResources(this.lbValueY, "lbValueY");
			this.lbValueY.BackColor = System.Drawing.SystemColors.Control;
			this.lbValueY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbValueY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbValueY.Font = null;
			this.lbValueY.Name = "lbValueY";
			// 
			// lbSelectionX
			// 
			this.lbSelectionX.AccessibleDescription = null;
			this.lbSelectionX.AccessibleName = null;
			resources.ApplyResources(this.lbSelectionX, "lbSelectionX");
			this.lbSelectionX.BackColor = System.Drawing.SystemColors.Control;
			this.lbSelectionX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbSelectionX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbSelectionX.Font = null;
			this.lbSelectionX.Name = "lbSelectionX";
			// 
			// lbValueX
			// 
			this.lbValueX.AccessibleDescription = null;
			this.lbValueX.AccessibleName = null;
			resources.ApplyResources(this.lbValueX, "lbValueX");
			this.lbValueX.BackColor = System.Drawing.SystemColors.Control;
			this.lbValueX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbValueX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbValueX.Font = null;
			this.lbValueX.Name = "lbValueX";
			// 
			// lbSelection
			// 
			this.lbSelection.AccessibleDescription = null;
			this.lbSelection.AccessibleName = null;
			resources.ApplyResources(this.lbSelection, "lbSelection");
			this.lbSelection.Font = null;
			this.lbSelection.Name = "lbSelection";
			// 
			// lbOffset
			// 
			this.lbOffset.AccessibleDescription = null;
			this.lbOffset.AccessibleName = null;
			resources.ApplyResources(this.lbOffset, "lbOffset");
			this.lbOffset.Font = null;
			this.lbOffset.Name = "lbOffset";
			// 
			// pnlOffset
			// 
			this.pnlOffset.AccessibleDescription = null;
			this.pnlOffset.AccessibleName = null;
			resources.ApplyResources(this.pnlOffset, "pnlOffset");
			this.pnlOffset.BackgroundImage = null;
			this.pnlOffset.Controls.Add(this.MelfaRxM);
			this.pnlOffset.Controls.Add(this.tbOffsetZ);
			this.pnlOffset.Controls.Add(this.tbOffsetY);
			this.pnlOffset.Controls.Add(this.tbOffsetX);
			this.pnlOffset.Font = null;
			this.pnlOffset.Name = "pnlOffset";
			// 
			// MelfaRxM
			// 
			this.MelfaRxM.AccessibleDescription = null;
			this.MelfaRxM.AccessibleName = null;
			resources.ApplyResources(this.MelfaRxM, "MelfaRxM");
			this.MelfaRxM.Font = null;
			this.MelfaRxM.Name = "MelfaRxM";
			this.MelfaRxM.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("MelfaRxM.OcxState")));
			this.MelfaRxM.MsgRecvEvent += new System.EventHandler(this.MelfaRxM_MsgRecvEvent);
			// 
			// tbOffsetZ
			// 
			this.tbOffsetZ.AccessibleDescription = null;
			this.tbOffsetZ.AccessibleName = null;
			resources.ApplyResources(this.tbOffsetZ, "tbOffsetZ");
			this.tbOffsetZ.BackgroundImage = null;
			this.tbOffsetZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbOffsetZ.Font = null;
			this.tbOffsetZ.Name = "tbOffsetZ";
			// 
			// tbOffsetY
			// 
			this.tbOffsetY.AccessibleDescription = null;
			this.tbOffsetY.AccessibleName = null;
			resources.ApplyResources(this.tbOffsetY, "tbOffsetY");
			this.tbOffsetY.BackgroundImage = null;
			this.tbOffsetY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbOffsetY.Font = null;
			this.tbOffsetY.Name = "tbOffsetY";
			// 
			// tbOffsetX
			// 
			this.tbOffsetX.AccessibleDescription = null;
			this.tbOffsetX.AccessibleName = null;
			resources.ApplyResources(this.tbOffsetX, "tbOffsetX");
			this.tbOffsetX.BackgroundImage = null;
			this.tbOffsetX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbOffsetX.Font = null;
			this.tbOffsetX.Name = "tbOffsetX";
			// 
			// bindingCoordinates
			// 
			this.bindingCoordinates.AllowNew = false;
			this.bindingCoordinates.Filter = "Calibration=1";
			// 
			// bindingCalibration
			// 
			this.bindingCalibration.AllowNew = false;
			this.bindingCalibration.Filter = "";
			// 
			// MovingForm
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.tlpBase);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MovingForm";
			this.tlpBase.ResumeLayout(false);
			this.tlpBase.PerformLayout();
			this.flpMotion.ResumeLayout(false);
			this.pnlSelection.ResumeLayout(false);
			this.pnlOffset.ResumeLayout(false);
			this.pnlOffset.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.MelfaRxM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingCoordinates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingCalibration)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="calibration">「校正」テーブルのBindingSourceクラス</param>
		/// <param name="coordinates">「座標」テーブルのBindingSourceクラス</param>
		/// <param name="calibrator">親フォームのVSCalibratorフォーム</param>
		public MovingForm(BindingSource calibration, BindingSource coordinates, VSCalibrator calibrator)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			// The designer-created BindingSource instances and their Filter settings are replaced
			// here, and the bindings below use these passed-in sources; the assignment must come
			// before DataBindings.Add because each binding holds the object it is given.
			this.bindingCalibration = calibration;
			this.bindingCoordinates = coordinates;
			this._Calibrator = calibrator;

			// Formatting is enabled with a null value shown as 0 and format N3, so a WorldX of
			// 12.3456 is shown with three decimals as 12.346.
			lbValueX.DataBindings.Add("Text", bindingCoordinates, "WorldX", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "N3");
			lbValueY.DataBindings.Add("Text", bindingCoordinates, "WorldY", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "N3");
			lbValueZ.DataBindings.Add("Text", bindingCoordinates, "WorldZ", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "N3");
			lbValueA.DataBindings.Add("Text", bindingCoordinates, "WorldA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "N3");
			lbValueB.DataBindings.Add("Text", bindingCoordinates, "WorldB", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "N3");
			lbValueC.DataBindings.Add("Text", bindingCoordinates, "WorldC", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "N3");
			lbValueL1.DataBindings.Add("Text", bindingCoordinates, "WorldL1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "N3");
			lbValueL2.DataBindings.Add("Text", bindingCoordinates, "WorldL2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "N3");
			// FL1 and FL2 use the D format, which applies to integral values, so they show without
			// decimals.
			lbValueFL1.DataBindings.Add("Text", bindingCoordinates, "WorldFL1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "D");
			lbValueFL2.DataBindings.Add("Text", bindingCoordinates, "WorldFL2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "D");

			// The offset boxes write back to the calibration row on validation, which is why
			// MoveRobot calls ValidateChildren before reading the row.
			tbOffsetX.DataBindings.Add("Text", bindingCalibration, "OffsetX", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "N3");
			tbOffsetY.DataBindings.Add("Text", bindingCalibration, "OffsetY", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "N3");
			tbOffsetZ.DataBindings.Add("Text", bindingCalibration, "OffsetZ", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0f, "N3");
		}

		/// <summary>
		/// 通信サーバを起動する
		/// </summary>
		/// <returns>通信サーバに接続できたならばtrueが返る</returns>
		bool LaunchCommunicationServer()
		{
			// 通信サーバの起動確認
			var serverState = this.MelfaRxM.ServerLive();
			// If a server is already live, ServerLaunched is left unchanged, so this form will not
			// kill a server it did not start.
			if (!serverState)
			{
				// 通信サーバを起動する
				serverState = this.MelfaRxM.ServerStart();
				if (!serverState)
				{
					// サーバを起動できません
					MessageBox.Show(Resources.CannotStartCommunicationServer, Resources.ApplicationTitle,
							MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
				// Records that this form owns the server, so TerminateCommunicationServer kills it
				// later.
				this.ServerLaunched = true;
			}
			return true;
		}

		/// <summary>
		/// 通信サーバを終了する（通信サーバを起動したならば終了する）
		/// </summary>
		void TerminateCommunicationServer()
		{
			if (this.ServerLaunched)
			{
				this.MelfaRxM.ServerKill();
			}
			// Reset so a second call, such as a later Dispose, does not kill the server again.
			this.ServerLaunched = false;
		}


		/// <summary>
		/// 選択された座標にロボットを移動する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void MoveRobot(object sender, EventArgs e)
		{
			// Pushes edited offset text into bindingCalibration; if any child fails validation,
			// nothing is sent.
			if (!this.ValidateChildren())
			{
				return;
			}

			// コントローラがリアルロボットに接続中で且つ、リアルロボット( or 分身ロボット)で校正する場合、
			// 急な動作によってケイデンスを発生させて危険であるから注意喚起を促す
			if (this._Calibrator.GetWorkSpaceMode() == OpenMode.RealMachine)
			{
				// The caution event is raised only in RealMachine mode, and its Command tells the
				// parent which motion was chosen: Mov for the joint button, Mvs for the other.
				CautionEventArgs args = new CautionEventArgs();
				// 移動・回転に使ったコマンドを送る
				if (sender.Equals(this.btnMoveByJoint))
				{
					args.Command = @"Mov";
				}
				else
				{
					args.Command = @"Mvs";
				}
				// リアルロボット操作中の際の注意を喚起するイベントを投げて、キャンセルが要求されたら何もせずに脱出する
				this._Calibrator.OnRequireCautionDialogShowing(args);
				// Any result other than OK cancels the move before the buttons are disabled.
				if (args.Result != DialogResult.OK)
				{
					return;
				}
			}

			// The server is checked or started only for the ActiveXControl style; other styles
			// send without this check.
			if (this._Calibrator.Style == CalibratorStyle.ActiveXControl)
			{
				// 通信サーバに接続を確認する
				if (!this.LaunchCommunicationServer())
				{
					return;
				}
			}

			// デバッグモード
			DebugModeEventArgs debugArgs = new DebugModeEventArgs();
			// The debug dialog is raised on every move, and its EditSlotNumber becomes the first
			// line of the command.
			this._Calibrator.OnRequireDebugModeDialogShowing(debugArgs);
			if (debugArgs.Result != DialogResult.OK)
			{
				return;
			}

			// 直接命令実行中にそのボタンをクリックされないように、非活性にする
			this.btnMoveByJoint.Enabled = false;
			// Both buttons stay disabled until a reply with MID_DirectExecution is received; if
			// none arrives they remain disabled.
			this.btnMoveByLinear.Enabled = false;

			string command;

			// オフセット値を取り出す
			DataRowView rowCalibration = (DataRowView)bindingCalibration.Current;
			// 選択された座標値を取り出す
			DataRowView rowCoordinates = (DataRowView)bindingCoordinates.Current;
			// 移動先の絶対座標値を計算する
			float tobeX = (float)rowCoordinates.Row["WorldX"] + (float)rowCalibration.Row["OffsetX"];
			// Unboxing with (float) requires the columns to hold Single values, otherwise an
			// InvalidCastException is thrown; for example, WorldX 100.0 plus OffsetX 5.5 gives
			// 105.5.
			float tobeY = (float)rowCoordinates.Row["WorldY"] + (float)rowCalibration.Row["OffsetY"];
			float tobeZ = (float)rowCoordinates.Row["WorldZ"] + (float)rowCalibration.Row["OffsetZ"];

			// 選択された座標にロボットを移動させる
			object[] parameter = new object[]{
				tobeX,
				tobeY,
				tobeZ,
				rowCoordinates.Row["WorldA"],
				rowCoordinates.Row["WorldB"],
				rowCoordinates.Row["WorldC"],
				rowCoordinates.Row["WorldL1"],
				rowCoordinates.Row["WorldL2"],
				rowCoordinates.Row["WorldFL1"],
				rowCoordinates.Row["WorldFL2"],
				debugArgs.EditSlotNumber,
			};
			// 移動命令を組み立てる
			if (sender.Equals(this.btnMoveByJoint))
			{
				// Invariant culture keeps '.' as the decimal point, so a command can look like
				// "1\nMOV (105.5,20,300,180,0,90,0,0)(7,0)", with the slot number, the eight
				// position values and the two FL values.
				command = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{10}\nMOV ({0},{1},{2},{3},{4},{5},{6},{7})({8},{9})", parameter);
			}
			else
			{
				command = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{10}\nMVS ({0},{1},{2},{3},{4},{5},{6},{7})({8},{9})", parameter);
			}
			// The length passed is the command's character count.
			this.MelfaRxM.RequestService(MID_DirectExecution, command.Length, command, 0, 0);
		}

		/// <summary>
		/// 受信イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MelfaRxM_MsgRecvEvent(object sender, EventArgs e)
		{
			// Initial values are needed because the control fills them by reference.
			int serviceID = 0;
			string recvData = "";
			int status = 0;
			int error = 0;

			// Data is acted on only when GetRecvData returns Succeed; other results are ignored.
			if (this.MelfaRxM.GetRecvData(ref serviceID, ref recvData, ref status, ref error) == (int)ResultCode.Succeed)
			{
				// Replies for other service IDs do not re-enable the buttons.
				if (serviceID == MID_DirectExecution)
				{
					// 直接命令の実行完了
					this.btnMoveByJoint.Enabled = true;
					this.btnMoveByLinear.Enabled = true;
				}
			}
		}
	}
}
