<%@ Page Language="C#" Src="resultubihold.aspx.cs" Inherits="LORVETRO.PaymentGateway.ResultUBIHold" %>
<form id="Result" runat="server">
    <div id="divTransactionStatus" runat="server"></div>
</form>
