using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;


/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public enum OperadordeComparacion {
    
    /// <remarks/>
    Equal,
    
    /// <remarks/>
    GreaterEqual,
    
    /// <remarks/>
    GreaterThan,
    
    /// <remarks/>
    LessEqual,
    
    /// <remarks/>
    LesserThan,
    
    /// <remarks/>
    NotEqual,
    
    /// <remarks/>
    Like,
    
    /// <remarks/>
    IsNull,
    
    /// <remarks/>
    In,
    
    /// <remarks/>
    EmpiezaCon,
    
    /// <remarks/>
    TerminaCon,
    
    /// <remarks/>
    NotIn,
    
    /// <remarks/>
    Between,
    
    /// <remarks/>
    NotBetween,
    
    /// <remarks/>
    IsNotNull,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public enum TipoFiltro {
    
    /// <remarks/>
    Add,
    
    /// <remarks/>
    AddWithAnd,
    
    /// <remarks/>
    AddWithOr,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void ActivateUserCompletedEventHandler(object sender, ActivateUserCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void GetUserInfoCompletedEventHandler(object sender, GetUserInfoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void InsertOnlineMallTransactionCompletedEventHandler(object sender, InsertOnlineMallTransactionCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void LogInCompletedEventHandler(object sender, LogInCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void LostUserOrPasswordCompletedEventHandler(object sender, LostUserOrPasswordCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void MemberRequestCompletedEventHandler(object sender, MemberRequestCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void PointsRequestCompletedEventHandler(object sender, PointsRequestCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void Member_RequestCompletedEventHandler(object sender, Member_RequestCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void RedeemPointsCompletedEventHandler(object sender, RedeemPointsCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void SignInCompletedEventHandler(object sender, SignInCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void TransactionRequestCompletedEventHandler(object sender, TransactionRequestCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void ValidateUserWebCompletedEventHandler(object sender, ValidateUserWebCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void cancel_orderCompletedEventHandler(object sender, cancel_orderCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void change_pointsCompletedEventHandler(object sender, change_pointsCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void get_member_infoCompletedEventHandler(object sender, get_member_infoCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void place_orderCompletedEventHandler(object sender, place_orderCompletedEventArgs e);
