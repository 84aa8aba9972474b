CREATE TABLE Base (
    idBase int IDENTITY(1,1) PRIMARY KEY,
    nameBase nvarchar(50)
);
CREATE TABLE Department (
    idDepartment int IDENTITY(1,1) PRIMARY KEY,
    nameDepartment nvarchar(50)
);
CREATE TABLE [User] (
    idUser int IDENTITY(1,1) PRIMARY KEY,
    name nvarchar(50),
    family nvarchar(50),
    iid nvarchar(50),
    fathername nvarchar(50),
    ShomareParvande nvarchar(50),
    tell nvarchar(50),
    address ntext,
    idBase int REFERENCES Base (idBase),
    idDepartment int REFERENCES Department (idDepartment)
);
CREATE TABLE Dars (
    idDars int IDENTITY(1,1) PRIMARY KEY,
    namedars nvarchar(50),
    term int,
    idBase int REFERENCES Base (idBase)
);
CREATE TABLE DarsUser (
    idDarsUser int IDENTITY(1,1) PRIMARY KEY,
    idUser int REFERENCES [User] (idUser),
    idDars int REFERENCES Dars (idDars),
    year int,
    Nomre float
);
CREATE TABLE Suggest (
    idSuggest int IDENTITY(1,1) PRIMARY KEY,
    idUser int REFERENCES [User] (idUser),
    subject nvarchar(50)
);
