-- One row an orchestration metadata entry; NULL leaves the entity's default.
CREATE TABLE SpcfOrchestrationMetaData
(
    OrchestrationName TEXT,
    OrchestrationType TEXT,
    PropertyName TEXT,
    ActionType TEXT,
    DataEntityName TEXT,
    ArchitectureType TEXT,
    Extensible INTEGER,
    Disabled INTEGER,
    Authorization TEXT,
    Extending TEXT,
    DefinedAt TEXT,
    Transactionable INTEGER,
    Synchronous INTEGER
);
